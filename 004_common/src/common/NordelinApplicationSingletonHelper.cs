/*
 * Allows only one running instance per product: the static constructor creates one named Mutex
 * from a fixed prefix plus the product name, so every instance of that product opens the same
 * mutex. isInValidLaunch tries to take it without waiting; when another process holds it, a
 * process with the same executable path is brought to the front and true is returned so the caller
 * can stop.
 */
using System.Diagnostics;
using System.Threading;
using Microsoft.VisualBasic;

namespace common
{
    /// <summary>
    /// NordelinApplication多重起動回避ヘルパー
    /// </summary>
    static class NordelinApplicationSingletonHelper
    {
        //NordelinApplicationの同時実行を防止用のミューテックスオブジェクト
        static readonly Mutex mutex;

        // ミューテックスの名前として使用される接頭辞
        const string mutexNamePrefix = "Kitaroh_";

        /// <summary>
        /// 静的初期化
        /// </summary>
        static NordelinApplicationSingletonHelper()
        {
            string sNameGuid = System.Windows.Forms.Application.ProductName;
            // Created with initiallyOwned false, so ownership is taken only by WaitOne(0) in
            // IsRunningElsewhere, which returns at once; because a mutex is reentrant for its
            // owning thread, a second call from that thread still returns false.
            mutex = new Mutex(false, mutexNamePrefix + sNameGuid);
        }

        /// <summary>
        /// 他にアプリケーションが存在しない場合はfalseを、存在する場合はtrueを返す
        /// </summary>
        /// <returns>他のプロセスが存在すればtrue、しなければfalse</returns>
        public static bool isInValidLaunch()
        {
            bool bRtnCd = false;

            //ミューテックスを取得する
            if (IsRunningElsewhere())
            {
                //以前プロセスをアクティブにして終了する
                PreviousProcessActivate();

                bRtnCd = true;
            }

            return bRtnCd;
        }


        /// <summary>
        /// 他に起動しているプロセスがないかどうかを取得する
        /// </summary>
        /// <returns>true=起動しているプロセスあり、false=起動しているプロセスなし</returns>
        private static bool IsRunningElsewhere()
        {
            //他にアプリケーションが存在する場合はtrue、存在しない場合はfalseを返す
            return !mutex.WaitOne(0, false);
        }

        /// <summary>
        /// 以前起動したプロセスをアクティブにする
        /// </summary>
        public static void PreviousProcessActivate()
        {
            Process process = SearchSameExeProcess();
            // Null when no other process runs the same file path, for example a copy started from
            // another folder; nothing is activated then, yet isInValidLaunch still returns true.
            if (process != null)
            {
                //起動済みのアプリケーションをアクティブにする（対象のプロセスIDを指定する）
                Interaction.AppActivate(process.Id);
            }
            return;
        }

        /// <summary>
        /// 自分(process)と同じexeファイルで動作するプロセスを調べる
        /// </summary>
        /// <returns>自分と同じexeファイルで起動しているプロセス。自分のみの場合はnull</returns>
        private static Process SearchSameExeProcess()
        {
            Process thisProcess = Process.GetCurrentProcess();

            //取得したプロセスから、同じ実行ファイル名のプロセスを検索する
            foreach (Process searchProc in Process.GetProcessesByName(thisProcess.ProcessName))
            {
                //自分と同じプロセスならスキップする
                if (searchProc.Id == thisProcess.Id)
                {
                    continue;
                }

                //プロセスのファイル名が一致しているものがあったら返す
                if (string.Compare(searchProc.MainModule.FileName, thisProcess.MainModule.FileName, true) == 0)
                {
                    return searchProc;
                }
            }

            return null;
        }
    }
}

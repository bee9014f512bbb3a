/*
 * Holds one print dialog result: output bytes, CSV text, a file name, a message and an error code.
 */
namespace common.model
{
    /// <summary>
    /// 印刷ダイアログで使用するモデル定義
    /// </summary>
    class PrintModel
    {
        public string message;
        public string errorCode;
        public byte[] bytes { get; set; }
        public string csv { get; set; }
        public string fileName { get; set; }
    }
}

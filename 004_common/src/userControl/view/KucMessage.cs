/*
 * Red, fill-docked label panel that shows a list of messages one per line and hides itself
 * whenever the list is null or empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace userControl.view
{
    /// <summary>
    /// メッセージ一覧の表示欄（メッセージがない時は表示しない）
    /// </summary>
    public class KucMessage : UserControl
    {
        private readonly Label lblKucMessage;
        private List<string> kucListMessage;

        public KucMessage()
        {
            lblKucMessage = new Label();
            lblKucMessage.Name = "lblKucMessage";
            lblKucMessage.Dock = DockStyle.Fill;
            lblKucMessage.ForeColor = System.Drawing.Color.Red;
            Controls.Add(lblKucMessage);
            // Called in the constructor so that a fresh control starts hidden with no text.
            ShowMessages();
        }

        /// <summary>
        /// 表示するメッセージ（1行に1件）
        /// </summary>
        [DefaultValue(null)]
        public List<string> KucListMessage
        {
            get { return kucListMessage; }
            // The list is read only here, so items added to it afterwards show nothing until the
            // property is set again.
            set { kucListMessage = value; ShowMessages(); }
        }

        private void ShowMessages()
        {
            bool any = kucListMessage != null && kucListMessage.Count > 0;
            lblKucMessage.Text = any ? string.Join("\r\n", kucListMessage) : "";
            Visible = any;
        }
    }
}

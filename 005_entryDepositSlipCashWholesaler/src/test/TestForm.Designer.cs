namespace entryDepositSlipCashWholesaler.test
{
    partial class TestForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.kucSalesNo1 = new userControl.KucSalesNo();
            this.kucReceiveNo1 = new userControl.KucReceiveNo();
            this.chkRefund = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(194, 80);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 7;
            this.button4.Text = "残金";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(32, 80);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "店頭受渡";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // kucSalesNo1
            // 
            this.kucSalesNo1.AutoSize = true;
            this.kucSalesNo1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucSalesNo1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucSalesNo1.KucCaptionSize = 50;
            this.kucSalesNo1.KucCaptionText = "売上№";
            this.kucSalesNo1.Location = new System.Drawing.Point(36, 13);
            this.kucSalesNo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucSalesNo1.Name = "kucSalesNo1";
            this.kucSalesNo1.Size = new System.Drawing.Size(152, 22);
            this.kucSalesNo1.TabIndex = 8;
            // 
            // kucReceiveNo1
            // 
            this.kucReceiveNo1.AutoSize = true;
            this.kucReceiveNo1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kucReceiveNo1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kucReceiveNo1.KucCaptionSize = 50;
            this.kucReceiveNo1.KucCaptionText = "受注№";
            this.kucReceiveNo1.Location = new System.Drawing.Point(194, 13);
            this.kucReceiveNo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kucReceiveNo1.Name = "kucReceiveNo1";
            this.kucReceiveNo1.Size = new System.Drawing.Size(152, 22);
            this.kucReceiveNo1.TabIndex = 9;
            // 
            // chkRefund
            // 
            this.chkRefund.AutoSize = true;
            this.chkRefund.Location = new System.Drawing.Point(36, 42);
            this.chkRefund.Name = "chkRefund";
            this.chkRefund.Size = new System.Drawing.Size(75, 16);
            this.chkRefund.TabIndex = 10;
            this.chkRefund.Text = "返金とする";
            this.chkRefund.UseVisualStyleBackColor = true;
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 115);
            this.Controls.Add(this.chkRefund);
            this.Controls.Add(this.kucReceiveNo1);
            this.Controls.Add(this.kucSalesNo1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button2);
            this.Name = "TestForm";
            this.Text = "開発用のテストフォーム";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private userControl.KucSalesNo kucSalesNo1;
        private userControl.KucReceiveNo kucReceiveNo1;
        private System.Windows.Forms.CheckBox chkRefund;
    }
}

namespace TalnoVik
{
    partial class TalnoVik
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pgBar = new System.Windows.Forms.ProgressBar();
            this.Lbl_Status = new System.Windows.Forms.Label();
            this.Btn_Shyousai = new System.Windows.Forms.Button();
            this.Tbx_Log = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // pgBar
            // 
            this.pgBar.Location = new System.Drawing.Point(9, 60);
            this.pgBar.Margin = new System.Windows.Forms.Padding(2);
            this.pgBar.Name = "pgBar";
            this.pgBar.Size = new System.Drawing.Size(460, 37);
            this.pgBar.Step = 1;
            this.pgBar.TabIndex = 3;
            // 
            // Lbl_Status
            // 
            this.Lbl_Status.AutoSize = true;
            this.Lbl_Status.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_Status.Location = new System.Drawing.Point(9, 22);
            this.Lbl_Status.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lbl_Status.Name = "Lbl_Status";
            this.Lbl_Status.Size = new System.Drawing.Size(194, 16);
            this.Lbl_Status.TabIndex = 2;
            this.Lbl_Status.Text = "アップデートを実施しています...";
            // 
            // Btn_Shyousai
            // 
            this.Btn_Shyousai.Location = new System.Drawing.Point(371, 12);
            this.Btn_Shyousai.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_Shyousai.Name = "Btn_Shyousai";
            this.Btn_Shyousai.Size = new System.Drawing.Size(100, 37);
            this.Btn_Shyousai.TabIndex = 6;
            this.Btn_Shyousai.Text = "詳細表示";
            this.Btn_Shyousai.UseVisualStyleBackColor = true;
            this.Btn_Shyousai.Click += new System.EventHandler(this.Btn_Shyousai_Click);
            // 
            // Tbx_Log
            // 
            this.Tbx_Log.Location = new System.Drawing.Point(12, 152);
            this.Tbx_Log.Margin = new System.Windows.Forms.Padding(2);
            this.Tbx_Log.Multiline = true;
            this.Tbx_Log.Name = "Tbx_Log";
            this.Tbx_Log.Size = new System.Drawing.Size(458, 189);
            this.Tbx_Log.TabIndex = 5;
            // 
            // TalnoVik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 350);
            this.ControlBox = false;
            this.Controls.Add(this.Btn_Shyousai);
            this.Controls.Add(this.Tbx_Log);
            this.Controls.Add(this.pgBar);
            this.Controls.Add(this.Lbl_Status);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "TalnoVik";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TalnoVik";
            this.Load += new System.EventHandler(this.IXRAVIA_PDV_updater_Load);
            this.Shown += new System.EventHandler(this.IXRAVIA_PDV_updater_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ProgressBar pgBar;
        private System.Windows.Forms.Label Lbl_Status;
        private System.Windows.Forms.Button Btn_Shyousai;
        private System.Windows.Forms.TextBox Tbx_Log;
    }
}

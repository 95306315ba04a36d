namespace CallBoard
{
    partial class MainForm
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contentsLabel = new System.Windows.Forms.Label();
            this.contentsListBox = new System.Windows.Forms.ListBox();
            this.callButton = new System.Windows.Forms.Button();
            this.myCallLabel = new System.Windows.Forms.Label();
            this.myCallContentLabel = new System.Windows.Forms.Label();
            this.myCallTimeLabel = new System.Windows.Forms.Label();
            this.boardLabel = new System.Windows.Forms.Label();
            this.boardListBox = new System.Windows.Forms.ListBox();
            this.clearButton = new System.Windows.Forms.Button();
            this.settingButton = new System.Windows.Forms.Button();
            this.registButton = new System.Windows.Forms.Button();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // contentsLabel
            // 
            this.contentsLabel.AutoSize = true;
            this.contentsLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contentsLabel.Location = new System.Drawing.Point(24, 20);
            this.contentsLabel.Name = "contentsLabel";
            this.contentsLabel.Size = new System.Drawing.Size(147, 21);
            this.contentsLabel.TabIndex = 0;
            this.contentsLabel.Text = "■呼び出し内容";
            // 
            // contentsListBox
            // 
            this.contentsListBox.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contentsListBox.FormattingEnabled = true;
            this.contentsListBox.Location = new System.Drawing.Point(28, 48);
            this.contentsListBox.Name = "contentsListBox";
            this.contentsListBox.Size = new System.Drawing.Size(300, 301);
            this.contentsListBox.TabIndex = 1;
            // 
            // callButton
            // 
            this.callButton.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.callButton.Location = new System.Drawing.Point(28, 362);
            this.callButton.Name = "callButton";
            this.callButton.Size = new System.Drawing.Size(300, 70);
            this.callButton.TabIndex = 2;
            this.callButton.Text = "呼び出す";
            this.callButton.UseVisualStyleBackColor = true;
            this.callButton.Click += new System.EventHandler(this.CallButton_Click);
            // 
            // myCallLabel
            // 
            this.myCallLabel.AutoSize = true;
            this.myCallLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.myCallLabel.Location = new System.Drawing.Point(24, 450);
            this.myCallLabel.Name = "myCallLabel";
            this.myCallLabel.Size = new System.Drawing.Size(210, 21);
            this.myCallLabel.TabIndex = 3;
            this.myCallLabel.Text = "■この端末の呼び出し";
            // 
            // myCallContentLabel
            // 
            this.myCallContentLabel.AutoSize = true;
            this.myCallContentLabel.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.myCallContentLabel.Location = new System.Drawing.Point(28, 478);
            this.myCallContentLabel.Name = "myCallContentLabel";
            this.myCallContentLabel.Size = new System.Drawing.Size(0, 27);
            this.myCallContentLabel.TabIndex = 4;
            // 
            // myCallTimeLabel
            // 
            this.myCallTimeLabel.AutoSize = true;
            this.myCallTimeLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.myCallTimeLabel.Location = new System.Drawing.Point(28, 516);
            this.myCallTimeLabel.Name = "myCallTimeLabel";
            this.myCallTimeLabel.Size = new System.Drawing.Size(0, 21);
            this.myCallTimeLabel.TabIndex = 5;
            // 
            // boardLabel
            // 
            this.boardLabel.AutoSize = true;
            this.boardLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.boardLabel.Location = new System.Drawing.Point(356, 20);
            this.boardLabel.Name = "boardLabel";
            this.boardLabel.Size = new System.Drawing.Size(262, 21);
            this.boardLabel.TabIndex = 6;
            this.boardLabel.Text = "■Board（呼び出し名・内容・時刻）";
            // 
            // boardListBox
            // 
            this.boardListBox.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.boardListBox.FormattingEnabled = true;
            this.boardListBox.Location = new System.Drawing.Point(360, 48);
            this.boardListBox.Name = "boardListBox";
            this.boardListBox.Size = new System.Drawing.Size(400, 382);
            this.boardListBox.TabIndex = 7;
            this.boardListBox.UseTabStops = true;
            // 
            // clearButton
            // 
            this.clearButton.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.clearButton.Location = new System.Drawing.Point(360, 450);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(125, 70);
            this.clearButton.TabIndex = 8;
            this.clearButton.Text = "クリア";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // settingButton
            // 
            this.settingButton.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.settingButton.Location = new System.Drawing.Point(497, 450);
            this.settingButton.Name = "settingButton";
            this.settingButton.Size = new System.Drawing.Size(125, 70);
            this.settingButton.TabIndex = 9;
            this.settingButton.Text = "設定";
            this.settingButton.UseVisualStyleBackColor = true;
            this.settingButton.Click += new System.EventHandler(this.SettingButton_Click);
            // 
            // registButton
            // 
            this.registButton.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.registButton.Location = new System.Drawing.Point(635, 450);
            this.registButton.Name = "registButton";
            this.registButton.Size = new System.Drawing.Size(125, 70);
            this.registButton.TabIndex = 10;
            this.registButton.Text = "登録";
            this.registButton.UseVisualStyleBackColor = true;
            this.registButton.Click += new System.EventHandler(this.RegistButton_Click);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(17F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.registButton);
            this.Controls.Add(this.settingButton);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.boardListBox);
            this.Controls.Add(this.boardLabel);
            this.Controls.Add(this.myCallTimeLabel);
            this.Controls.Add(this.myCallContentLabel);
            this.Controls.Add(this.myCallLabel);
            this.Controls.Add(this.callButton);
            this.Controls.Add(this.contentsListBox);
            this.Controls.Add(this.contentsLabel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(8);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CallBoard";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label contentsLabel;
        internal System.Windows.Forms.ListBox contentsListBox;
        internal System.Windows.Forms.Button callButton;
        private System.Windows.Forms.Label myCallLabel;
        internal System.Windows.Forms.Label myCallContentLabel;
        private System.Windows.Forms.Label myCallTimeLabel;
        private System.Windows.Forms.Label boardLabel;
        internal System.Windows.Forms.ListBox boardListBox;
        internal System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button settingButton;
        private System.Windows.Forms.Button registButton;
        private System.Windows.Forms.Timer refreshTimer;
    }
}

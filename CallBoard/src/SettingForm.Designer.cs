namespace CallBoard
{
    partial class SettingForm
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
            this.boardDataPathTextBox = new System.Windows.Forms.TextBox();
            this.boardDataPathButton = new System.Windows.Forms.Button();
            this.boardDataPathLabel = new System.Windows.Forms.Label();
            this.callNameTextBox = new System.Windows.Forms.TextBox();
            this.callNameLabel = new System.Windows.Forms.Label();
            this.updateCheckBox = new System.Windows.Forms.CheckBox();
            this.formRefreshIntervalTextBox = new System.Windows.Forms.TextBox();
            this.updateTimeLabel = new System.Windows.Forms.Label();
            this.updateTimeUnitLabel = new System.Windows.Forms.Label();
            this.backColorTimeUnitLabel = new System.Windows.Forms.Label();
            this.backColorTimeLabel = new System.Windows.Forms.Label();
            this.backgroundColorMinuteTextBox = new System.Windows.Forms.TextBox();
            this.contentsLabel = new System.Windows.Forms.Label();
            this.callContentsDataGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.callContentsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // boardDataPathTextBox
            // 
            this.boardDataPathTextBox.BackColor = System.Drawing.Color.White;
            this.boardDataPathTextBox.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.boardDataPathTextBox.Location = new System.Drawing.Point(51, 435);
            this.boardDataPathTextBox.Multiline = true;
            this.boardDataPathTextBox.Name = "boardDataPathTextBox";
            this.boardDataPathTextBox.Size = new System.Drawing.Size(583, 90);
            this.boardDataPathTextBox.TabIndex = 0;
            this.boardDataPathTextBox.TextChanged += new System.EventHandler(this.BoardDataPathTextBox_TextChanged);
            // 
            // boardDataPathButton
            // 
            this.boardDataPathButton.Location = new System.Drawing.Point(640, 435);
            this.boardDataPathButton.Name = "boardDataPathButton";
            this.boardDataPathButton.Size = new System.Drawing.Size(92, 90);
            this.boardDataPathButton.TabIndex = 4;
            this.boardDataPathButton.Text = "参照";
            this.boardDataPathButton.UseVisualStyleBackColor = true;
            this.boardDataPathButton.Click += new System.EventHandler(this.BoardDataPathButton_Click);
            // 
            // boardDataPathLabel
            // 
            this.boardDataPathLabel.AutoSize = true;
            this.boardDataPathLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.boardDataPathLabel.Location = new System.Drawing.Point(54, 411);
            this.boardDataPathLabel.Name = "boardDataPathLabel";
            this.boardDataPathLabel.Size = new System.Drawing.Size(473, 21);
            this.boardDataPathLabel.TabIndex = 5;
            this.boardDataPathLabel.Text = "■Boardデータのパス（全員が同じファイルを指定のこと。）";
            // 
            // callNameTextBox
            // 
            this.callNameTextBox.BackColor = System.Drawing.Color.White;
            this.callNameTextBox.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.callNameTextBox.Location = new System.Drawing.Point(51, 51);
            this.callNameTextBox.Multiline = true;
            this.callNameTextBox.Name = "callNameTextBox";
            this.callNameTextBox.Size = new System.Drawing.Size(438, 60);
            this.callNameTextBox.TabIndex = 6;
            this.callNameTextBox.TextChanged += new System.EventHandler(this.CallNameTextBox_TextChanged);
            // 
            // callNameLabel
            // 
            this.callNameLabel.AutoSize = true;
            this.callNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.callNameLabel.Location = new System.Drawing.Point(54, 27);
            this.callNameLabel.Name = "callNameLabel";
            this.callNameLabel.Size = new System.Drawing.Size(126, 21);
            this.callNameLabel.TabIndex = 7;
            this.callNameLabel.Text = "■呼び出し名";
            // 
            // updateCheckBox
            // 
            this.updateCheckBox.AutoSize = true;
            this.updateCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updateCheckBox.ForeColor = System.Drawing.Color.Red;
            this.updateCheckBox.Location = new System.Drawing.Point(682, 12);
            this.updateCheckBox.Name = "updateCheckBox";
            this.updateCheckBox.Size = new System.Drawing.Size(90, 25);
            this.updateCheckBox.TabIndex = 8;
            this.updateCheckBox.Text = "Update";
            this.updateCheckBox.UseVisualStyleBackColor = true;
            this.updateCheckBox.Visible = false;
            // 
            // formRefreshIntervalTextBox
            // 
            this.formRefreshIntervalTextBox.BackColor = System.Drawing.Color.White;
            this.formRefreshIntervalTextBox.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.formRefreshIntervalTextBox.Location = new System.Drawing.Point(486, 167);
            this.formRefreshIntervalTextBox.Name = "formRefreshIntervalTextBox";
            this.formRefreshIntervalTextBox.Size = new System.Drawing.Size(188, 55);
            this.formRefreshIntervalTextBox.TabIndex = 6;
            this.formRefreshIntervalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.formRefreshIntervalTextBox.TextChanged += new System.EventHandler(this.FormRefreshIntervalTextBox_TextChanged);
            // 
            // updateTimeLabel
            // 
            this.updateTimeLabel.AutoSize = true;
            this.updateTimeLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updateTimeLabel.Location = new System.Drawing.Point(482, 143);
            this.updateTimeLabel.Name = "updateTimeLabel";
            this.updateTimeLabel.Size = new System.Drawing.Size(174, 21);
            this.updateTimeLabel.TabIndex = 7;
            this.updateTimeLabel.Text = "■表示の更新間隔";
            // 
            // updateTimeUnitLabel
            // 
            this.updateTimeUnitLabel.AutoSize = true;
            this.updateTimeUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updateTimeUnitLabel.Location = new System.Drawing.Point(678, 179);
            this.updateTimeUnitLabel.Name = "updateTimeUnitLabel";
            this.updateTimeUnitLabel.Size = new System.Drawing.Size(54, 37);
            this.updateTimeUnitLabel.TabIndex = 9;
            this.updateTimeUnitLabel.Text = "秒";
            // 
            // backColorTimeUnitLabel
            // 
            this.backColorTimeUnitLabel.AutoSize = true;
            this.backColorTimeUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.backColorTimeUnitLabel.Location = new System.Drawing.Point(678, 306);
            this.backColorTimeUnitLabel.Name = "backColorTimeUnitLabel";
            this.backColorTimeUnitLabel.Size = new System.Drawing.Size(54, 37);
            this.backColorTimeUnitLabel.TabIndex = 12;
            this.backColorTimeUnitLabel.Text = "分";
            // 
            // backColorTimeLabel
            // 
            this.backColorTimeLabel.AutoSize = true;
            this.backColorTimeLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.backColorTimeLabel.Location = new System.Drawing.Point(482, 249);
            this.backColorTimeLabel.Name = "backColorTimeLabel";
            this.backColorTimeLabel.Size = new System.Drawing.Size(235, 42);
            this.backColorTimeLabel.TabIndex = 11;
            this.backColorTimeLabel.Text = "■Boardの新規呼出し後に\r\n\u3000背景色をつける時間";
            // 
            // backgroundColorMinuteTextBox
            // 
            this.backgroundColorMinuteTextBox.BackColor = System.Drawing.Color.White;
            this.backgroundColorMinuteTextBox.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.backgroundColorMinuteTextBox.Location = new System.Drawing.Point(486, 294);
            this.backgroundColorMinuteTextBox.Name = "backgroundColorMinuteTextBox";
            this.backgroundColorMinuteTextBox.Size = new System.Drawing.Size(187, 55);
            this.backgroundColorMinuteTextBox.TabIndex = 10;
            this.backgroundColorMinuteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.backgroundColorMinuteTextBox.TextChanged += new System.EventHandler(this.BackgroundColorMinuteTextBox_TextChanged);
            // 
            // contentsLabel
            // 
            this.contentsLabel.AutoSize = true;
            this.contentsLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contentsLabel.Location = new System.Drawing.Point(54, 143);
            this.contentsLabel.Name = "contentsLabel";
            this.contentsLabel.Size = new System.Drawing.Size(147, 21);
            this.contentsLabel.TabIndex = 7;
            this.contentsLabel.Text = "■呼び出し内容";
            // 
            // callContentsDataGridView
            // 
            this.callContentsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.callContentsDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.callContentsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.callContentsDataGridView.ColumnHeadersVisible = false;
            this.callContentsDataGridView.Location = new System.Drawing.Point(51, 167);
            this.callContentsDataGridView.Name = "callContentsDataGridView";
            this.callContentsDataGridView.RowTemplate.Height = 21;
            this.callContentsDataGridView.Size = new System.Drawing.Size(376, 217);
            this.callContentsDataGridView.TabIndex = 15;
            this.callContentsDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CallContentsDataGridView_CellValueChanged);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(17F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.callContentsDataGridView);
            this.Controls.Add(this.backColorTimeUnitLabel);
            this.Controls.Add(this.backColorTimeLabel);
            this.Controls.Add(this.backgroundColorMinuteTextBox);
            this.Controls.Add(this.updateTimeUnitLabel);
            this.Controls.Add(this.updateCheckBox);
            this.Controls.Add(this.updateTimeLabel);
            this.Controls.Add(this.contentsLabel);
            this.Controls.Add(this.callNameLabel);
            this.Controls.Add(this.formRefreshIntervalTextBox);
            this.Controls.Add(this.callNameTextBox);
            this.Controls.Add(this.boardDataPathLabel);
            this.Controls.Add(this.boardDataPathButton);
            this.Controls.Add(this.boardDataPathTextBox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(8);
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingForm_FormClosing);
            this.Load += new System.EventHandler(this.SettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.callContentsDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox boardDataPathTextBox;
        private System.Windows.Forms.Button boardDataPathButton;
        private System.Windows.Forms.Label boardDataPathLabel;
        private System.Windows.Forms.TextBox callNameTextBox;
        private System.Windows.Forms.Label callNameLabel;
        private System.Windows.Forms.CheckBox updateCheckBox;
        private System.Windows.Forms.TextBox formRefreshIntervalTextBox;
        private System.Windows.Forms.Label updateTimeLabel;
        private System.Windows.Forms.Label updateTimeUnitLabel;
        private System.Windows.Forms.Label backColorTimeUnitLabel;
        private System.Windows.Forms.Label backColorTimeLabel;
        private System.Windows.Forms.TextBox backgroundColorMinuteTextBox;
        private System.Windows.Forms.Label contentsLabel;
        private System.Windows.Forms.DataGridView callContentsDataGridView;
    }
}

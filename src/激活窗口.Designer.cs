namespace 文章原创工具
{
    partial class 激活窗口
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_激活码 = new System.Windows.Forms.Label();
            this.textBox_激活码 = new System.Windows.Forms.TextBox();
            this.button_激活 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_激活码
            // 
            this.label_激活码.AutoSize = true;
            this.label_激活码.Location = new System.Drawing.Point(12, 22);
            this.label_激活码.Name = "label_激活码";
            this.label_激活码.Size = new System.Drawing.Size(51, 20);
            this.label_激活码.TabIndex = 0;
            this.label_激活码.Text = "激活码";
            // 
            // textBox_激活码
            // 
            this.textBox_激活码.Location = new System.Drawing.Point(75, 19);
            this.textBox_激活码.Name = "textBox_激活码";
            this.textBox_激活码.Size = new System.Drawing.Size(230, 26);
            this.textBox_激活码.TabIndex = 1;
            // 
            // button_激活
            // 
            this.button_激活.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.button_激活.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_激活.ForeColor = System.Drawing.Color.White;
            this.button_激活.Location = new System.Drawing.Point(315, 16);
            this.button_激活.Name = "button_激活";
            this.button_激活.Size = new System.Drawing.Size(75, 33);
            this.button_激活.TabIndex = 2;
            this.button_激活.Text = "激活";
            this.button_激活.UseVisualStyleBackColor = false;
            this.button_激活.Click += new System.EventHandler(this.button_激活_Click);
            // 
            // 激活窗口
            // 
            this.AcceptButton = this.button_激活;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(402, 66);
            this.Controls.Add(this.button_激活);
            this.Controls.Add(this.textBox_激活码);
            this.Controls.Add(this.label_激活码);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "激活窗口";
            this.Text = "激活软件";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_激活码;
        private System.Windows.Forms.TextBox textBox_激活码;
        private System.Windows.Forms.Button button_激活;
    }
}

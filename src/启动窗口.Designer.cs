namespace 文章原创工具
{
    partial class 启动窗口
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(启动窗口));
            this.comboBox_平台 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_采集 = new System.Windows.Forms.Button();
            this.textBox_url = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_一键复制 = new System.Windows.Forms.Button();
            this.checkBox_清除空行 = new System.Windows.Forms.CheckBox();
            this.webBrowser_fy = new System.Windows.Forms.WebBrowser();
            this.button1 = new System.Windows.Forms.Button();
            this.label_原创度 = new System.Windows.Forms.Label();
            this.label_字数 = new System.Windows.Forms.Label();
            this.button_初始化 = new System.Windows.Forms.Button();
            this.button_启动 = new System.Windows.Forms.Button();
            this.textBox_结果展示 = new System.Windows.Forms.TextBox();
            this.textBox_源内容 = new System.Windows.Forms.TextBox();
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_新版本 = new System.Windows.Forms.Label();
            this.label_使用说明 = new System.Windows.Forms.Label();
            this.label_联系我们 = new System.Windows.Forms.Label();
            this.pictureBox_最小化 = new System.Windows.Forms.PictureBox();
            this.pictureBox_close = new System.Windows.Forms.PictureBox();
            this.label_title = new System.Windows.Forms.Label();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_锁词 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_平台
            // 
            this.comboBox_平台.BackColor = System.Drawing.Color.AliceBlue;
            this.comboBox_平台.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_平台.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_平台.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_平台.FormattingEnabled = true;
            this.comboBox_平台.Items.AddRange(new object[] {
            "微信公众号",
            "百家号文章"});
            this.comboBox_平台.Location = new System.Drawing.Point(6, 20);
            this.comboBox_平台.Name = "comboBox_平台";
            this.comboBox_平台.Size = new System.Drawing.Size(121, 28);
            this.comboBox_平台.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.button_采集);
            this.groupBox1.Controls.Add(this.textBox_url);
            this.groupBox1.Controls.Add(this.comboBox_平台);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.groupBox1.Location = new System.Drawing.Point(1, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(539, 53);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "采集链接并伪原创（可以把公众号或者百家号的网址复制在下面编辑框）";
            this.groupBox1.Visible = false;
            // 
            // button_采集
            // 
            this.button_采集.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.button_采集.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_采集.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_采集.ForeColor = System.Drawing.Color.White;
            this.button_采集.Location = new System.Drawing.Point(444, 19);
            this.button_采集.Name = "button_采集";
            this.button_采集.Size = new System.Drawing.Size(91, 30);
            this.button_采集.TabIndex = 2;
            this.button_采集.Text = "采集并伪原创";
            this.button_采集.UseVisualStyleBackColor = false;
            this.button_采集.Click += new System.EventHandler(this.button_采集_Click);
            // 
            // textBox_url
            // 
            this.textBox_url.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_url.Location = new System.Drawing.Point(133, 23);
            this.textBox_url.Name = "textBox_url";
            this.textBox_url.Size = new System.Drawing.Size(305, 23);
            this.textBox_url.TabIndex = 1;
            this.textBox_url.Text = "填写对应链接";
            this.textBox_url.Click += new System.EventHandler(this.textBox_url_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.button_一键复制);
            this.groupBox2.Controls.Add(this.checkBox_清除空行);
            this.groupBox2.Controls.Add(this.webBrowser_fy);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.label_原创度);
            this.groupBox2.Controls.Add(this.label_字数);
            this.groupBox2.Controls.Add(this.button_初始化);
            this.groupBox2.Controls.Add(this.button_启动);
            this.groupBox2.Controls.Add(this.textBox_结果展示);
            this.groupBox2.Controls.Add(this.textBox_源内容);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.groupBox2.Location = new System.Drawing.Point(1, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(898, 618);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "输入源内容（可以把要伪原创的内容直接复制到下面的编辑框）";
            // 
            // button_一键复制
            // 
            this.button_一键复制.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.button_一键复制.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_一键复制.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_一键复制.ForeColor = System.Drawing.Color.White;
            this.button_一键复制.Location = new System.Drawing.Point(720, 303);
            this.button_一键复制.Name = "button_一键复制";
            this.button_一键复制.Size = new System.Drawing.Size(98, 33);
            this.button_一键复制.TabIndex = 11;
            this.button_一键复制.Text = "一键复制";
            this.button_一键复制.UseVisualStyleBackColor = false;
            this.button_一键复制.Click += new System.EventHandler(this.button_一键复制_Click);
            // 
            // checkBox_清除空行
            // 
            this.checkBox_清除空行.AutoSize = true;
            this.checkBox_清除空行.Checked = true;
            this.checkBox_清除空行.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_清除空行.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.checkBox_清除空行.Location = new System.Drawing.Point(536, 308);
            this.checkBox_清除空行.Name = "checkBox_清除空行";
            this.checkBox_清除空行.Size = new System.Drawing.Size(84, 24);
            this.checkBox_清除空行.TabIndex = 10;
            this.checkBox_清除空行.Text = "清除空行";
            this.checkBox_清除空行.UseVisualStyleBackColor = true;
            this.checkBox_清除空行.CheckedChanged += new System.EventHandler(this.checkBox_清除空行_CheckedChanged);
            // 
            // webBrowser_fy
            // 
            this.webBrowser_fy.Location = new System.Drawing.Point(790, 37);
            this.webBrowser_fy.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_fy.Name = "webBrowser_fy";
            this.webBrowser_fy.ScriptErrorsSuppressed = true;
            this.webBrowser_fy.Size = new System.Drawing.Size(55, 55);
            this.webBrowser_fy.TabIndex = 9;
            this.webBrowser_fy.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(790, 167);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 75);
            this.button1.TabIndex = 8;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label_原创度
            // 
            this.label_原创度.AutoSize = true;
            this.label_原创度.Location = new System.Drawing.Point(289, 310);
            this.label_原创度.Name = "label_原创度";
            this.label_原创度.Size = new System.Drawing.Size(75, 20);
            this.label_原创度.TabIndex = 7;
            this.label_原创度.Text = "原创度 0%";
            // 
            // label_字数
            // 
            this.label_字数.AutoSize = true;
            this.label_字数.Location = new System.Drawing.Point(9, 310);
            this.label_字数.Name = "label_字数";
            this.label_字数.Size = new System.Drawing.Size(233, 20);
            this.label_字数.TabIndex = 6;
            this.label_字数.Text = "已输入 0 个字，还可输入 9000 个字";
            // 
            // button_初始化
            // 
            this.button_初始化.BackColor = System.Drawing.Color.DarkOrange;
            this.button_初始化.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_初始化.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_初始化.ForeColor = System.Drawing.Color.White;
            this.button_初始化.Location = new System.Drawing.Point(819, 303);
            this.button_初始化.Name = "button_初始化";
            this.button_初始化.Size = new System.Drawing.Size(73, 33);
            this.button_初始化.TabIndex = 5;
            this.button_初始化.Text = "初始化";
            this.button_初始化.UseVisualStyleBackColor = false;
            this.button_初始化.Click += new System.EventHandler(this.button_初始化_Click);
            // 
            // button_启动
            // 
            this.button_启动.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.button_启动.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_启动.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_启动.ForeColor = System.Drawing.Color.White;
            this.button_启动.Location = new System.Drawing.Point(621, 303);
            this.button_启动.Name = "button_启动";
            this.button_启动.Size = new System.Drawing.Size(98, 33);
            this.button_启动.TabIndex = 3;
            this.button_启动.Text = "启动AI原创";
            this.button_启动.UseVisualStyleBackColor = false;
            this.button_启动.Click += new System.EventHandler(this.button_启动_Click);
            // 
            // textBox_结果展示
            // 
            this.textBox_结果展示.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_结果展示.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_结果展示.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_结果展示.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.textBox_结果展示.Location = new System.Drawing.Point(6, 342);
            this.textBox_结果展示.MaxLength = 32767000;
            this.textBox_结果展示.Multiline = true;
            this.textBox_结果展示.Name = "textBox_结果展示";
            this.textBox_结果展示.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_结果展示.Size = new System.Drawing.Size(886, 272);
            this.textBox_结果展示.TabIndex = 1;
            this.textBox_结果展示.Text = "伪原创的结果展示区域";
            this.textBox_结果展示.TextChanged += new System.EventHandler(this.textBox_结果展示_TextChanged);
            // 
            // textBox_源内容
            // 
            this.textBox_源内容.BackColor = System.Drawing.Color.MintCream;
            this.textBox_源内容.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_源内容.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_源内容.Location = new System.Drawing.Point(6, 25);
            this.textBox_源内容.MaxLength = 32767000;
            this.textBox_源内容.Multiline = true;
            this.textBox_源内容.Name = "textBox_源内容";
            this.textBox_源内容.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_源内容.Size = new System.Drawing.Size(886, 272);
            this.textBox_源内容.TabIndex = 0;
            this.textBox_源内容.Text = "在这里输入要伪原创的内容";
            this.textBox_源内容.Click += new System.EventHandler(this.textBox_源内容_Click);
            this.textBox_源内容.TextChanged += new System.EventHandler(this.textBox_源内容_TextChanged);
            // 
            // panel_title
            // 
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.panel_title.Controls.Add(this.label_新版本);
            this.panel_title.Controls.Add(this.label_使用说明);
            this.panel_title.Controls.Add(this.label_联系我们);
            this.panel_title.Controls.Add(this.pictureBox_最小化);
            this.panel_title.Controls.Add(this.pictureBox_close);
            this.panel_title.Controls.Add(this.label_title);
            this.panel_title.Controls.Add(this.pictureBox_logo);
            this.panel_title.Location = new System.Drawing.Point(0, 0);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(900, 58);
            this.panel_title.TabIndex = 3;
            this.panel_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_title_MouseMove);
            // 
            // label_新版本
            // 
            this.label_新版本.AutoSize = true;
            this.label_新版本.ForeColor = System.Drawing.Color.White;
            this.label_新版本.Location = new System.Drawing.Point(192, 20);
            this.label_新版本.Name = "label_新版本";
            this.label_新版本.Size = new System.Drawing.Size(107, 20);
            this.label_新版本.TabIndex = 50;
            this.label_新版本.Text = "通用新版本展示";
            this.label_新版本.Visible = false;
            this.label_新版本.Click += new System.EventHandler(this.label_新版本_Click);
            // 
            // label_使用说明
            // 
            this.label_使用说明.AutoSize = true;
            this.label_使用说明.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_使用说明.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label_使用说明.Location = new System.Drawing.Point(665, 17);
            this.label_使用说明.Name = "label_使用说明";
            this.label_使用说明.Size = new System.Drawing.Size(65, 20);
            this.label_使用说明.TabIndex = 5;
            this.label_使用说明.Text = "使用说明";
            this.label_使用说明.Visible = false;
            this.label_使用说明.Click += new System.EventHandler(this.label_使用说明_Click);
            // 
            // label_联系我们
            // 
            this.label_联系我们.AutoSize = true;
            this.label_联系我们.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_联系我们.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label_联系我们.Location = new System.Drawing.Point(736, 17);
            this.label_联系我们.Name = "label_联系我们";
            this.label_联系我们.Size = new System.Drawing.Size(65, 20);
            this.label_联系我们.TabIndex = 4;
            this.label_联系我们.Text = "联系我们";
            this.label_联系我们.Click += new System.EventHandler(this.label_联系我们_Click);
            // 
            // pictureBox_最小化
            // 
            this.pictureBox_最小化.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_最小化.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_最小化.Image")));
            this.pictureBox_最小化.Location = new System.Drawing.Point(819, 15);
            this.pictureBox_最小化.Name = "pictureBox_最小化";
            this.pictureBox_最小化.Size = new System.Drawing.Size(25, 25);
            this.pictureBox_最小化.TabIndex = 3;
            this.pictureBox_最小化.TabStop = false;
            this.pictureBox_最小化.Click += new System.EventHandler(this.pictureBox_最小化_Click);
            this.pictureBox_最小化.MouseEnter += new System.EventHandler(this.pictureBox_最小化_MouseEnter);
            this.pictureBox_最小化.MouseLeave += new System.EventHandler(this.pictureBox_最小化_MouseLeave);
            // 
            // pictureBox_close
            // 
            this.pictureBox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_close.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_close.Image")));
            this.pictureBox_close.Location = new System.Drawing.Point(863, 15);
            this.pictureBox_close.Name = "pictureBox_close";
            this.pictureBox_close.Size = new System.Drawing.Size(25, 25);
            this.pictureBox_close.TabIndex = 2;
            this.pictureBox_close.TabStop = false;
            this.pictureBox_close.Click += new System.EventHandler(this.pictureBox_close_Click);
            this.pictureBox_close.MouseEnter += new System.EventHandler(this.pictureBox_close_MouseEnter);
            this.pictureBox_close.MouseLeave += new System.EventHandler(this.pictureBox_close_MouseLeave);
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Location = new System.Drawing.Point(55, 20);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(93, 20);
            this.label_title.TabIndex = 1;
            this.label_title.Text = "文章原创工具";
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_logo.Image")));
            this.pictureBox_logo.Location = new System.Drawing.Point(9, 9);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(40, 40);
            this.pictureBox_logo.TabIndex = 0;
            this.pictureBox_logo.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.textBox_锁词);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.groupBox3.Location = new System.Drawing.Point(3, 58);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(896, 53);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "锁词设置（不想伪原创的关键词在这里输入）";
            // 
            // textBox_锁词
            // 
            this.textBox_锁词.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_锁词.Location = new System.Drawing.Point(8, 23);
            this.textBox_锁词.Name = "textBox_锁词";
            this.textBox_锁词.Size = new System.Drawing.Size(882, 23);
            this.textBox_锁词.TabIndex = 2;
            this.textBox_锁词.Text = "锁定多个关键词用|分开";
            this.textBox_锁词.Click += new System.EventHandler(this.textBox_锁词_Click);
            // 
            // 启动窗口
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.ClientSize = new System.Drawing.Size(900, 731);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel_title);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "启动窗口";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文章原创工具";
            this.Load += new System.EventHandler(this.启动窗口_Load);
            this.Shown += new System.EventHandler(this.启动窗口_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_平台;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_url;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_源内容;
        private System.Windows.Forms.TextBox textBox_结果展示;
        private System.Windows.Forms.Label label_字数;
        private System.Windows.Forms.Label label_原创度;
        public System.Windows.Forms.Button button_采集;
        public System.Windows.Forms.Button button_启动;
        public System.Windows.Forms.Button button_初始化;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label label_使用说明;
        private System.Windows.Forms.Label label_联系我们;
        private System.Windows.Forms.PictureBox pictureBox_最小化;
        private System.Windows.Forms.PictureBox pictureBox_close;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.CheckBox checkBox_清除空行;
        public System.Windows.Forms.Button button_一键复制;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_锁词;
        private System.Windows.Forms.WebBrowser webBrowser_fy;
        public System.Windows.Forms.Label label_title;
        public System.Windows.Forms.Label label_新版本;
    }
}

namespace ExcelRef
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CTitle = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.CAuthor = new System.Windows.Forms.CheckBox();
            this.CAuthorAddress = new System.Windows.Forms.CheckBox();
            this.CYear = new System.Windows.Forms.CheckBox();
            this.CTypeofArticle = new System.Windows.Forms.CheckBox();
            this.CLanguage = new System.Windows.Forms.CheckBox();
            this.CJournal = new System.Windows.Forms.CheckBox();
            this.CAlternateJournal = new System.Windows.Forms.CheckBox();
            this.CISSN = new System.Windows.Forms.CheckBox();
            this.CKeywords = new System.Windows.Forms.CheckBox();
            this.CAbstract = new System.Windows.Forms.CheckBox();
            this.CCiteTime = new System.Windows.Forms.CheckBox();
            this.CCited_References = new System.Windows.Forms.CheckBox();
            this.CISIURL = new System.Windows.Forms.CheckBox();
            this.CNotes = new System.Windows.Forms.CheckBox();
            this.CDOI = new System.Windows.Forms.CheckBox();
            this.CAccessionNumber = new System.Windows.Forms.CheckBox();
            this.CVolume = new System.Windows.Forms.CheckBox();
            this.CIssue = new System.Windows.Forms.CheckBox();
            this.CPage = new System.Windows.Forms.CheckBox();
            this.CReferenceType = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(186, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(147, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "EI检索结果转换为Excel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(7, 32);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(954, 618);
            this.dataGridView1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(13, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(954, 643);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "导出";
            this.groupBox1.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CReferenceType);
            this.groupBox3.Controls.Add(this.CPage);
            this.groupBox3.Controls.Add(this.CIssue);
            this.groupBox3.Controls.Add(this.CVolume);
            this.groupBox3.Controls.Add(this.CAccessionNumber);
            this.groupBox3.Controls.Add(this.CDOI);
            this.groupBox3.Controls.Add(this.CNotes);
            this.groupBox3.Controls.Add(this.CISIURL);
            this.groupBox3.Controls.Add(this.CCited_References);
            this.groupBox3.Controls.Add(this.CCiteTime);
            this.groupBox3.Controls.Add(this.CAbstract);
            this.groupBox3.Controls.Add(this.CKeywords);
            this.groupBox3.Controls.Add(this.CISSN);
            this.groupBox3.Controls.Add(this.CAlternateJournal);
            this.groupBox3.Controls.Add(this.CJournal);
            this.groupBox3.Controls.Add(this.CLanguage);
            this.groupBox3.Controls.Add(this.CTypeofArticle);
            this.groupBox3.Controls.Add(this.CYear);
            this.groupBox3.Controls.Add(this.CAuthorAddress);
            this.groupBox3.Controls.Add(this.CAuthor);
            this.groupBox3.Controls.Add(this.CTitle);
            this.groupBox3.Location = new System.Drawing.Point(24, 32);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(903, 107);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "字段选择";
            // 
            // CTitle
            // 
            this.CTitle.AutoSize = true;
            this.CTitle.Checked = true;
            this.CTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CTitle.Location = new System.Drawing.Point(35, 20);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(72, 16);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "论文标题";
            this.CTitle.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.webBrowser1);
            this.groupBox2.Location = new System.Drawing.Point(13, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(954, 643);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "使用帮助";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(7, 172);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(941, 465);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new System.Uri("http://www.refhelp.example/ExcelRef/", System.UriKind.Absolute);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(352, 12);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(154, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "CNKI检索结果转换为Excel";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(17, 12);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(151, 23);
            this.button4.TabIndex = 5;
            this.button4.Text = "SCI检索结果转换为Excel";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(895, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "关于";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(16, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(719, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "本人提供软件开发、网站建设、搜索引擎竞价广告、域名注册、虚拟主机、企业邮局、WAP、短信网址等服务，联系电话010-55500100。 ";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(817, 12);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(72, 23);
            this.button5.TabIndex = 8;
            this.button5.Text = "数据清除";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(528, 12);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(154, 23);
            this.button6.TabIndex = 9;
            this.button6.Text = "EndNote转换为Excel";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(6, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(695, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "如果需要定制文献检索和管理软件，或对本软件有好的建议意见，请加QQ：10000001。觉得好用就点网页中的Google广告，谢谢 ↓";
            // 
            // CAuthor
            // 
            this.CAuthor.AutoSize = true;
            this.CAuthor.Checked = true;
            this.CAuthor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CAuthor.Location = new System.Drawing.Point(126, 20);
            this.CAuthor.Name = "CAuthor";
            this.CAuthor.Size = new System.Drawing.Size(48, 16);
            this.CAuthor.TabIndex = 1;
            this.CAuthor.Text = "作者";
            this.CAuthor.UseVisualStyleBackColor = true;
            // 
            // CAuthorAddress
            // 
            this.CAuthorAddress.AutoSize = true;
            this.CAuthorAddress.Checked = true;
            this.CAuthorAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CAuthorAddress.Location = new System.Drawing.Point(193, 20);
            this.CAuthorAddress.Name = "CAuthorAddress";
            this.CAuthorAddress.Size = new System.Drawing.Size(168, 16);
            this.CAuthorAddress.TabIndex = 2;
            this.CAuthorAddress.Text = "作者单位、地址、联系方式";
            this.CAuthorAddress.UseVisualStyleBackColor = true;
            // 
            // CYear
            // 
            this.CYear.AutoSize = true;
            this.CYear.Checked = true;
            this.CYear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CYear.Location = new System.Drawing.Point(380, 20);
            this.CYear.Name = "CYear";
            this.CYear.Size = new System.Drawing.Size(72, 16);
            this.CYear.TabIndex = 3;
            this.CYear.Text = "发表时间";
            this.CYear.UseVisualStyleBackColor = true;
            // 
            // CTypeofArticle
            // 
            this.CTypeofArticle.AutoSize = true;
            this.CTypeofArticle.Checked = true;
            this.CTypeofArticle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CTypeofArticle.Location = new System.Drawing.Point(423, 49);
            this.CTypeofArticle.Name = "CTypeofArticle";
            this.CTypeofArticle.Size = new System.Drawing.Size(72, 16);
            this.CTypeofArticle.TabIndex = 4;
            this.CTypeofArticle.Text = "文章类型";
            this.CTypeofArticle.UseVisualStyleBackColor = true;
            // 
            // CLanguage
            // 
            this.CLanguage.AutoSize = true;
            this.CLanguage.Checked = true;
            this.CLanguage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CLanguage.Location = new System.Drawing.Point(471, 20);
            this.CLanguage.Name = "CLanguage";
            this.CLanguage.Size = new System.Drawing.Size(48, 16);
            this.CLanguage.TabIndex = 5;
            this.CLanguage.Text = "语种";
            this.CLanguage.UseVisualStyleBackColor = true;
            // 
            // CJournal
            // 
            this.CJournal.AutoSize = true;
            this.CJournal.Checked = true;
            this.CJournal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CJournal.Location = new System.Drawing.Point(35, 49);
            this.CJournal.Name = "CJournal";
            this.CJournal.Size = new System.Drawing.Size(144, 16);
            this.CJournal.TabIndex = 6;
            this.CJournal.Text = "发表地点（刊物名称）";
            this.CJournal.UseVisualStyleBackColor = true;
            // 
            // CAlternateJournal
            // 
            this.CAlternateJournal.AutoSize = true;
            this.CAlternateJournal.Checked = true;
            this.CAlternateJournal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CAlternateJournal.Location = new System.Drawing.Point(192, 49);
            this.CAlternateJournal.Name = "CAlternateJournal";
            this.CAlternateJournal.Size = new System.Drawing.Size(72, 16);
            this.CAlternateJournal.TabIndex = 7;
            this.CAlternateJournal.Text = "名称缩写";
            this.CAlternateJournal.UseVisualStyleBackColor = true;
            // 
            // CISSN
            // 
            this.CISSN.AutoSize = true;
            this.CISSN.Checked = true;
            this.CISSN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CISSN.Location = new System.Drawing.Point(277, 49);
            this.CISSN.Name = "CISSN";
            this.CISSN.Size = new System.Drawing.Size(48, 16);
            this.CISSN.TabIndex = 8;
            this.CISSN.Text = "ISSN";
            this.CISSN.UseVisualStyleBackColor = true;
            // 
            // CKeywords
            // 
            this.CKeywords.AutoSize = true;
            this.CKeywords.Checked = true;
            this.CKeywords.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CKeywords.Location = new System.Drawing.Point(538, 20);
            this.CKeywords.Name = "CKeywords";
            this.CKeywords.Size = new System.Drawing.Size(60, 16);
            this.CKeywords.TabIndex = 9;
            this.CKeywords.Text = "关键词";
            this.CKeywords.UseVisualStyleBackColor = true;
            // 
            // CAbstract
            // 
            this.CAbstract.AutoSize = true;
            this.CAbstract.Checked = true;
            this.CAbstract.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CAbstract.Location = new System.Drawing.Point(617, 20);
            this.CAbstract.Name = "CAbstract";
            this.CAbstract.Size = new System.Drawing.Size(48, 16);
            this.CAbstract.TabIndex = 10;
            this.CAbstract.Text = "摘要";
            this.CAbstract.UseVisualStyleBackColor = true;
            // 
            // CCiteTime
            // 
            this.CCiteTime.AutoSize = true;
            this.CCiteTime.Checked = true;
            this.CCiteTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CCiteTime.Location = new System.Drawing.Point(35, 77);
            this.CCiteTime.Name = "CCiteTime";
            this.CCiteTime.Size = new System.Drawing.Size(72, 16);
            this.CCiteTime.TabIndex = 11;
            this.CCiteTime.Text = "引用次数";
            this.CCiteTime.UseVisualStyleBackColor = true;
            // 
            // CCited_References
            // 
            this.CCited_References.AutoSize = true;
            this.CCited_References.Checked = true;
            this.CCited_References.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CCited_References.Location = new System.Drawing.Point(115, 77);
            this.CCited_References.Name = "CCited_References";
            this.CCited_References.Size = new System.Drawing.Size(72, 16);
            this.CCited_References.TabIndex = 12;
            this.CCited_References.Text = "参考文献";
            this.CCited_References.UseVisualStyleBackColor = true;
            // 
            // CISIURL
            // 
            this.CISIURL.AutoSize = true;
            this.CISIURL.Checked = true;
            this.CISIURL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CISIURL.Location = new System.Drawing.Point(195, 77);
            this.CISIURL.Name = "CISIURL";
            this.CISIURL.Size = new System.Drawing.Size(66, 16);
            this.CISIURL.TabIndex = 13;
            this.CISIURL.Text = "ISI URL";
            this.CISIURL.UseVisualStyleBackColor = true;
            // 
            // CNotes
            // 
            this.CNotes.AutoSize = true;
            this.CNotes.Checked = true;
            this.CNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CNotes.Location = new System.Drawing.Point(269, 77);
            this.CNotes.Name = "CNotes";
            this.CNotes.Size = new System.Drawing.Size(48, 16);
            this.CNotes.TabIndex = 14;
            this.CNotes.Text = "注释";
            this.CNotes.UseVisualStyleBackColor = true;
            // 
            // CDOI
            // 
            this.CDOI.AutoSize = true;
            this.CDOI.Checked = true;
            this.CDOI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CDOI.Location = new System.Drawing.Point(325, 77);
            this.CDOI.Name = "CDOI";
            this.CDOI.Size = new System.Drawing.Size(42, 16);
            this.CDOI.TabIndex = 15;
            this.CDOI.Text = "DOI";
            this.CDOI.UseVisualStyleBackColor = true;
            // 
            // CAccessionNumber
            // 
            this.CAccessionNumber.AutoSize = true;
            this.CAccessionNumber.Checked = true;
            this.CAccessionNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CAccessionNumber.Location = new System.Drawing.Point(375, 77);
            this.CAccessionNumber.Name = "CAccessionNumber";
            this.CAccessionNumber.Size = new System.Drawing.Size(120, 16);
            this.CAccessionNumber.TabIndex = 16;
            this.CAccessionNumber.Text = "Accession Number";
            this.CAccessionNumber.UseVisualStyleBackColor = true;
            // 
            // CVolume
            // 
            this.CVolume.AutoSize = true;
            this.CVolume.Checked = true;
            this.CVolume.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CVolume.Location = new System.Drawing.Point(508, 49);
            this.CVolume.Name = "CVolume";
            this.CVolume.Size = new System.Drawing.Size(36, 16);
            this.CVolume.TabIndex = 17;
            this.CVolume.Text = "卷";
            this.CVolume.UseVisualStyleBackColor = true;
            // 
            // CIssue
            // 
            this.CIssue.AutoSize = true;
            this.CIssue.Checked = true;
            this.CIssue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CIssue.Location = new System.Drawing.Point(557, 49);
            this.CIssue.Name = "CIssue";
            this.CIssue.Size = new System.Drawing.Size(36, 16);
            this.CIssue.TabIndex = 18;
            this.CIssue.Text = "期";
            this.CIssue.UseVisualStyleBackColor = true;
            // 
            // CPage
            // 
            this.CPage.AutoSize = true;
            this.CPage.Checked = true;
            this.CPage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CPage.Location = new System.Drawing.Point(606, 49);
            this.CPage.Name = "CPage";
            this.CPage.Size = new System.Drawing.Size(48, 16);
            this.CPage.TabIndex = 19;
            this.CPage.Text = "页码";
            this.CPage.UseVisualStyleBackColor = true;
            // 
            // CReferenceType
            // 
            this.CReferenceType.AutoSize = true;
            this.CReferenceType.Checked = true;
            this.CReferenceType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CReferenceType.Location = new System.Drawing.Point(338, 49);
            this.CReferenceType.Name = "CReferenceType";
            this.CReferenceType.Size = new System.Drawing.Size(72, 16);
            this.CReferenceType.TabIndex = 20;
            this.CReferenceType.Text = "文献类型";
            this.CReferenceType.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 726);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Name = "Form1";
            this.Text = "文献检索列表转换器1.4";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox CTitle;
        private System.Windows.Forms.CheckBox CAuthorAddress;
        private System.Windows.Forms.CheckBox CAuthor;
        private System.Windows.Forms.CheckBox CYear;
        private System.Windows.Forms.CheckBox CTypeofArticle;
        private System.Windows.Forms.CheckBox CJournal;
        private System.Windows.Forms.CheckBox CLanguage;
        private System.Windows.Forms.CheckBox CAbstract;
        private System.Windows.Forms.CheckBox CKeywords;
        private System.Windows.Forms.CheckBox CISSN;
        private System.Windows.Forms.CheckBox CAlternateJournal;
        private System.Windows.Forms.CheckBox CISIURL;
        private System.Windows.Forms.CheckBox CCited_References;
        private System.Windows.Forms.CheckBox CCiteTime;
        private System.Windows.Forms.CheckBox CVolume;
        private System.Windows.Forms.CheckBox CAccessionNumber;
        private System.Windows.Forms.CheckBox CDOI;
        private System.Windows.Forms.CheckBox CNotes;
        private System.Windows.Forms.CheckBox CPage;
        private System.Windows.Forms.CheckBox CIssue;
        private System.Windows.Forms.CheckBox CReferenceType;
    }
}

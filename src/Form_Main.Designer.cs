namespace commHelp
{
    partial class Form_Main
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_PrevPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_NextPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Stop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_GoHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_IndexViewer = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Pushpin = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBox_KeyWord = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton_Search = new System.Windows.Forms.ToolStripButton();
            this.statusStrip_Main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Msg = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_ZoomStat = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView_Index = new System.Windows.Forms.TreeView();
            this.imageList_16 = new System.Windows.Forms.ImageList(this.components);
            this.webBrowser_HelpDoc = new System.Windows.Forms.WebBrowser();
            this.toolTip_Msg = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.statusStrip_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_PrevPage,
            this.toolStripButton_NextPage,
            this.toolStripButton_Stop,
            this.toolStripButton_Refresh,
            this.toolStripButton_GoHome,
            this.toolStripSeparator1,
            this.toolStripButton_Print,
            this.toolStripButton_ZoomIn,
            this.toolStripButton_ZoomOut,
            this.toolStripButton_IndexViewer,
            this.toolStripButton_Pushpin});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1161, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_PrevPage
            // 
            this.toolStripButton_PrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_PrevPage.Enabled = false;
            this.toolStripButton_PrevPage.Image = global::commHelp.Properties.Resources.GoRtlHS;
            this.toolStripButton_PrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PrevPage.Name = "toolStripButton_PrevPage";
            this.toolStripButton_PrevPage.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_PrevPage.Text = "toolStripButton2";
            this.toolStripButton_PrevPage.ToolTipText = "이전 페이지";
            this.toolStripButton_PrevPage.Click += new System.EventHandler(this.toolStripButton_PrevPage_Click);
            // 
            // toolStripButton_NextPage
            // 
            this.toolStripButton_NextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_NextPage.Enabled = false;
            this.toolStripButton_NextPage.Image = global::commHelp.Properties.Resources.GoLtrHS;
            this.toolStripButton_NextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_NextPage.Name = "toolStripButton_NextPage";
            this.toolStripButton_NextPage.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_NextPage.Text = "toolStripButton4";
            this.toolStripButton_NextPage.ToolTipText = "다음 페이지";
            this.toolStripButton_NextPage.Click += new System.EventHandler(this.toolStripButton_NextPage_Click);
            // 
            // toolStripButton_Stop
            // 
            this.toolStripButton_Stop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Stop.Image = global::commHelp.Properties.Resources.noresults_uncompressed;
            this.toolStripButton_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Stop.Name = "toolStripButton_Stop";
            this.toolStripButton_Stop.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Stop.Text = "toolStripButton3";
            this.toolStripButton_Stop.ToolTipText = "도움말 표시 및 검색중지";
            this.toolStripButton_Stop.Click += new System.EventHandler(this.toolStripButton_Stop_Click);
            // 
            // toolStripButton_Refresh
            // 
            this.toolStripButton_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Refresh.Image = global::commHelp.Properties.Resources.WispRefresh;
            this.toolStripButton_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Refresh.Text = "toolStripButton10";
            this.toolStripButton_Refresh.ToolTipText = "페이지 새로고침";
            this.toolStripButton_Refresh.Click += new System.EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // toolStripButton_GoHome
            // 
            this.toolStripButton_GoHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_GoHome.Image = global::commHelp.Properties.Resources.HomeHS;
            this.toolStripButton_GoHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_GoHome.Name = "toolStripButton_GoHome";
            this.toolStripButton_GoHome.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_GoHome.Text = "toolStripButton7";
            this.toolStripButton_GoHome.ToolTipText = "처음으로 이동";
            this.toolStripButton_GoHome.Click += new System.EventHandler(this.toolStripButton_GoHome_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Print
            // 
            this.toolStripButton_Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Print.Image = global::commHelp.Properties.Resources.PrintHS;
            this.toolStripButton_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Print.Name = "toolStripButton_Print";
            this.toolStripButton_Print.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Print.Text = "toolStripButton6";
            this.toolStripButton_Print.ToolTipText = "인쇄";
            this.toolStripButton_Print.Click += new System.EventHandler(this.toolStripButton_Print_Click);
            // 
            // toolStripButton_ZoomIn
            // 
            this.toolStripButton_ZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ZoomIn.Image = global::commHelp.Properties.Resources.ZoomInHS;
            this.toolStripButton_ZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ZoomIn.Name = "toolStripButton_ZoomIn";
            this.toolStripButton_ZoomIn.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_ZoomIn.Text = "toolStripButton8";
            this.toolStripButton_ZoomIn.ToolTipText = "확대";
            this.toolStripButton_ZoomIn.Click += new System.EventHandler(this.toolStripButton_ZoomIn_Click);
            // 
            // toolStripButton_ZoomOut
            // 
            this.toolStripButton_ZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ZoomOut.Image = global::commHelp.Properties.Resources.ZoomOutHS;
            this.toolStripButton_ZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ZoomOut.Name = "toolStripButton_ZoomOut";
            this.toolStripButton_ZoomOut.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_ZoomOut.Text = "toolStripButton9";
            this.toolStripButton_ZoomOut.ToolTipText = "축소";
            this.toolStripButton_ZoomOut.Click += new System.EventHandler(this.toolStripButton_ZoomOut_Click);
            // 
            // toolStripButton_IndexViewer
            // 
            this.toolStripButton_IndexViewer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_IndexViewer.Image = global::commHelp.Properties.Resources.Book_angleHS;
            this.toolStripButton_IndexViewer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_IndexViewer.Name = "toolStripButton_IndexViewer";
            this.toolStripButton_IndexViewer.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_IndexViewer.Text = "toolStripButton11";
            this.toolStripButton_IndexViewer.ToolTipText = "목차 숨김/표시";
            this.toolStripButton_IndexViewer.Click += new System.EventHandler(this.toolStripButton_IndexViewer_Click);
            // 
            // toolStripButton_Pushpin
            // 
            this.toolStripButton_Pushpin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Pushpin.Image = global::commHelp.Properties.Resources.pushpin_up_16;
            this.toolStripButton_Pushpin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Pushpin.Name = "toolStripButton_Pushpin";
            this.toolStripButton_Pushpin.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Pushpin.Text = "toolStripButton5";
            this.toolStripButton_Pushpin.ToolTipText = "창 고정";
            this.toolStripButton_Pushpin.Click += new System.EventHandler(this.toolStripButton_Pushpin_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox_KeyWord,
            this.toolStripButton_Search});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1161, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripComboBox_KeyWord
            // 
            this.toolStripComboBox_KeyWord.Name = "toolStripComboBox_KeyWord";
            this.toolStripComboBox_KeyWord.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBox_KeyWord.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_KeyWord_SelectedIndexChanged);
            this.toolStripComboBox_KeyWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripComboBox_KeyWord_KeyPress);
            // 
            // toolStripButton_Search
            // 
            this.toolStripButton_Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Search.Image = global::commHelp.Properties.Resources._174_magnify_uncompressed;
            this.toolStripButton_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Search.Name = "toolStripButton_Search";
            this.toolStripButton_Search.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Search.Text = "toolStripButton1";
            this.toolStripButton_Search.ToolTipText = "검색";
            this.toolStripButton_Search.Click += new System.EventHandler(this.toolStripButton_Search_Click);
            // 
            // statusStrip_Main
            // 
            this.statusStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Msg,
            this.toolStripStatusLabel_ZoomStat});
            this.statusStrip_Main.Location = new System.Drawing.Point(0, 846);
            this.statusStrip_Main.Name = "statusStrip_Main";
            this.statusStrip_Main.Size = new System.Drawing.Size(1161, 22);
            this.statusStrip_Main.TabIndex = 2;
            this.statusStrip_Main.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_Msg
            // 
            this.toolStripStatusLabel_Msg.Name = "toolStripStatusLabel_Msg";
            this.toolStripStatusLabel_Msg.Size = new System.Drawing.Size(1092, 17);
            this.toolStripStatusLabel_Msg.Spring = true;
            this.toolStripStatusLabel_Msg.Text = "통지서열람기 도움말";
            this.toolStripStatusLabel_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel_ZoomStat
            // 
            this.toolStripStatusLabel_ZoomStat.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.toolStripStatusLabel_ZoomStat.Image = global::commHelp.Properties.Resources._125_FullView;
            this.toolStripStatusLabel_ZoomStat.Name = "toolStripStatusLabel_ZoomStat";
            this.toolStripStatusLabel_ZoomStat.Size = new System.Drawing.Size(54, 17);
            this.toolStripStatusLabel_ZoomStat.Text = "100%";
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 50);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeView_Index);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.webBrowser_HelpDoc);
            this.splitContainer.Size = new System.Drawing.Size(1161, 796);
            this.splitContainer.SplitterDistance = 333;
            this.splitContainer.TabIndex = 3;
            // 
            // treeView_Index
            // 
            this.treeView_Index.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView_Index.HideSelection = false;
            this.treeView_Index.ImageIndex = 0;
            this.treeView_Index.ImageList = this.imageList_16;
            this.treeView_Index.Location = new System.Drawing.Point(3, 3);
            this.treeView_Index.Name = "treeView_Index";
            this.treeView_Index.SelectedImageIndex = 0;
            this.treeView_Index.Size = new System.Drawing.Size(327, 790);
            this.treeView_Index.TabIndex = 0;
            this.toolTip_Msg.SetToolTip(this.treeView_Index, "도움말 목차");
            this.treeView_Index.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Index_AfterSelect);
            // 
            // imageList_16
            // 
            this.imageList_16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_16.ImageStream")));
            this.imageList_16.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_16.Images.SetKeyName(0, "Book_angleHS.png");
            this.imageList_16.Images.SetKeyName(1, "Book_openHS.png");
            this.imageList_16.Images.SetKeyName(2, "HelpHS.png");
            this.imageList_16.Images.SetKeyName(3, "pushpin_up_16.png");
            this.imageList_16.Images.SetKeyName(4, "pushpin_push_16.png");
            // 
            // webBrowser_HelpDoc
            // 
            this.webBrowser_HelpDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser_HelpDoc.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser_HelpDoc.Location = new System.Drawing.Point(3, 3);
            this.webBrowser_HelpDoc.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_HelpDoc.Name = "webBrowser_HelpDoc";
            this.webBrowser_HelpDoc.Size = new System.Drawing.Size(818, 790);
            this.webBrowser_HelpDoc.TabIndex = 0;
            this.webBrowser_HelpDoc.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser_HelpDoc.CanGoBackChanged += new System.EventHandler(this.webBrowser_HelpDoc_CanGoBackChanged);
            this.webBrowser_HelpDoc.CanGoForwardChanged += new System.EventHandler(this.webBrowser_HelpDoc_CanGoForwardChanged);
            this.webBrowser_HelpDoc.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_HelpDoc_DocumentCompleted);
            this.webBrowser_HelpDoc.StatusTextChanged += new System.EventHandler(this.webBrowser_HelpDoc_StatusTextChanged);
            this.webBrowser_HelpDoc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser_HelpDoc_PreviewKeyDown);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 868);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.statusStrip_Main);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "통지서열람기 도움말";
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_Main_KeyUp);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.statusStrip_Main.ResumeLayout(false);
            this.statusStrip_Main.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_KeyWord;
        private System.Windows.Forms.ToolStripButton toolStripButton_Search;
        private System.Windows.Forms.ToolStripButton toolStripButton_PrevPage;
        private System.Windows.Forms.ToolStripButton toolStripButton_Stop;
        private System.Windows.Forms.ToolStripButton toolStripButton_NextPage;
        private System.Windows.Forms.ToolStripButton toolStripButton_Pushpin;
        private System.Windows.Forms.ToolStripButton toolStripButton_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_GoHome;
        private System.Windows.Forms.ToolStripButton toolStripButton_ZoomIn;
        private System.Windows.Forms.ToolStripButton toolStripButton_ZoomOut;
        private System.Windows.Forms.ToolStripButton toolStripButton_Refresh;
        private System.Windows.Forms.ToolStripButton toolStripButton_IndexViewer;
        private System.Windows.Forms.StatusStrip statusStrip_Main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Msg;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView treeView_Index;
        private System.Windows.Forms.WebBrowser webBrowser_HelpDoc;
        private System.Windows.Forms.ImageList imageList_16;
        private System.Windows.Forms.ToolTip toolTip_Msg;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_ZoomStat;

    }
}

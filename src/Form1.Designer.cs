namespace TwiCasViewer
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.webBrowserTwiCasView = new System.Windows.Forms.WebBrowser();
            this.contextMenuStripViewer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSize50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSize100 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelUser = new System.Windows.Forms.Label();
            this.panelBrowser = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStripViewer.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowserTwiCasView
            // 
            this.webBrowserTwiCasView.AllowNavigation = false;
            this.webBrowserTwiCasView.AllowWebBrowserDrop = false;
            this.webBrowserTwiCasView.ContextMenuStrip = this.contextMenuStripViewer;
            this.webBrowserTwiCasView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserTwiCasView.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserTwiCasView.Location = new System.Drawing.Point(0, 28);
            this.webBrowserTwiCasView.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserTwiCasView.Name = "webBrowserTwiCasView";
            this.webBrowserTwiCasView.ScrollBarsEnabled = false;
            this.webBrowserTwiCasView.Size = new System.Drawing.Size(342, 233);
            this.webBrowserTwiCasView.TabIndex = 0;
            this.webBrowserTwiCasView.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserTwiCasView_Navigating);
            // 
            // contextMenuStripViewer
            // 
            this.contextMenuStripViewer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemForm,
            this.toolStripMenuItemTopMost,
            this.toolStripMenuItemSize50,
            this.toolStripMenuItemSize100,
            this.toolStripSeparator1,
            this.toolStripMenuItemClose});
            this.contextMenuStripViewer.Name = "contextMenuStripViewer";
            this.contextMenuStripViewer.Size = new System.Drawing.Size(194, 150);
            // 
            // toolStripMenuItemForm
            // 
            this.toolStripMenuItemForm.Checked = true;
            this.toolStripMenuItemForm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemForm.Name = "toolStripMenuItemForm";
            this.toolStripMenuItemForm.Size = new System.Drawing.Size(193, 28);
            this.toolStripMenuItemForm.Text = "フォーム表示(&F)";
            this.toolStripMenuItemForm.Click += new System.EventHandler(this.toolStripMenuItemForm_Click);
            // 
            // toolStripMenuItemTopMost
            // 
            this.toolStripMenuItemTopMost.Checked = global::TwiCasViewer.Properties.Settings.Default.TopMost;
            this.toolStripMenuItemTopMost.Name = "toolStripMenuItemTopMost";
            this.toolStripMenuItemTopMost.Size = new System.Drawing.Size(193, 28);
            this.toolStripMenuItemTopMost.Text = "常にトップ(&T)";
            this.toolStripMenuItemTopMost.Click += new System.EventHandler(this.toolStripMenuItemTopMost_Click);
            // 
            // toolStripMenuItemSize50
            // 
            this.toolStripMenuItemSize50.Checked = global::TwiCasViewer.Properties.Settings.Default.HalfSize;
            this.toolStripMenuItemSize50.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItemSize50.Name = "toolStripMenuItemSize50";
            this.toolStripMenuItemSize50.Size = new System.Drawing.Size(193, 28);
            this.toolStripMenuItemSize50.Text = "50%";
            this.toolStripMenuItemSize50.Click += new System.EventHandler(this.toolStripMenuItemSize50_Click);
            // 
            // toolStripMenuItemSize100
            // 
            this.toolStripMenuItemSize100.Name = "toolStripMenuItemSize100";
            this.toolStripMenuItemSize100.Size = new System.Drawing.Size(193, 28);
            this.toolStripMenuItemSize100.Text = "100%";
            this.toolStripMenuItemSize100.Click += new System.EventHandler(this.toolStripMenuItem100_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(190, 6);
            // 
            // toolStripMenuItemClose
            // 
            this.toolStripMenuItemClose.Name = "toolStripMenuItemClose";
            this.toolStripMenuItemClose.Size = new System.Drawing.Size(193, 28);
            this.toolStripMenuItemClose.Text = "終了(&X)";
            this.toolStripMenuItemClose.Click += new System.EventHandler(this.toolStripMenuItemClose_Click);
            // 
            // panelTop
            // 
            this.panelTop.AllowDrop = true;
            this.panelTop.ContextMenuStrip = this.contextMenuStripViewer;
            this.panelTop.Controls.Add(this.labelUser);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(342, 28);
            this.panelTop.TabIndex = 1;
            this.panelTop.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelTop_DragDrop);
            this.panelTop.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelTop_DragEnter);
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(30, 9);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(183, 15);
            this.labelUser.TabIndex = 0;
            this.labelUser.Text = "ブラウザからここにドロップしてね";
            // 
            // panelBrowser
            // 
            this.panelBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBrowser.Location = new System.Drawing.Point(0, 28);
            this.panelBrowser.Name = "panelBrowser";
            this.panelBrowser.Size = new System.Drawing.Size(342, 233);
            this.panelBrowser.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 261);
            this.ContextMenuStrip = this.contextMenuStripViewer;
            this.Controls.Add(this.webBrowserTwiCasView);
            this.Controls.Add(this.panelBrowser);
            this.Controls.Add(this.panelTop);
            this.DataBindings.Add(new System.Windows.Forms.Binding("TopMost", global::TwiCasViewer.Properties.Settings.Default, "TopMost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "TwiCas Viewer";
            this.TopMost = global::TwiCasViewer.Properties.Settings.Default.TopMost;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
            this.contextMenuStripViewer.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowserTwiCasView;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Panel panelBrowser;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripViewer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSize50;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSize100;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTopMost;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemForm;
        private System.Windows.Forms.Timer timer1;
    }
}

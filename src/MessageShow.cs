/*
 * A small fixed-size dialog that shows a message in a multiline text box, with one button that
 * closes it.
 */
using System;

using DevComponents.DotNetBar;

namespace FenXiBiao
{
    public class MessageShow : OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTip;
        private DevComponents.DotNetBar.ButtonX btnNext;

        private string _message = "";

        public MessageShow()
        {
            InitializeComponent();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MessageShow_Load(object sender, EventArgs e)
        {
            // The text is copied once on load, so Message must be set before the form is shown;
            // later changes to Message do not reach the text box.
            this.txtTip.Text = Message;
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageShow));
            this.txtTip = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // txtTip
            // 
            this.txtTip.Border.Class = "TextBoxBorder";
            this.txtTip.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTip.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTip.Location = new System.Drawing.Point(0, 0);
            this.txtTip.Multiline = true;
            this.txtTip.Name = "txtTip";
            this.txtTip.PreventEnterBeep = true;
            this.txtTip.Size = new System.Drawing.Size(344, 81);
            this.txtTip.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNext.Location = new System.Drawing.Point(135, 87);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "进入主程序";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // MessageShow
            // 
            this.ClientSize = new System.Drawing.Size(344, 111);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtTip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(360, 150);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(360, 150);
            this.Name = "MessageShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.Load += new System.EventHandler(this.MessageShow_Load);
            this.ResumeLayout(false);
        }
    }
}

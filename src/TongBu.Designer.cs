namespace FenXiBiao
{
    partial class TongBu
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TongBu));
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.txtTongBu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnTest = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(12, 85);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(269, 23);
            this.progressBar.TabIndex = 0;
            // 
            // timer
            // 
            this.timer.Interval = 1;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // txtTongBu
            // 
            this.txtTongBu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTongBu.Location = new System.Drawing.Point(12, 12);
            this.txtTongBu.Multiline = true;
            this.txtTongBu.Name = "txtTongBu";
            this.txtTongBu.Size = new System.Drawing.Size(269, 67);
            this.txtTongBu.TabIndex = 2;
            // 
            // btnTest
            // 
            this.btnTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTest.Location = new System.Drawing.Point(100, 151);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 3;
            this.btnTest.Text = "测试线程";
            this.btnTest.Visible = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // TongBu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 118);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.txtTongBu);
            this.Controls.Add(this.progressBar);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TongBu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TongBu_FormClosing);
            this.Load += new System.EventHandler(this.TongBu_Load);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.Timer timer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTongBu;
        private DevComponents.DotNetBar.ButtonX btnTest;
    }
}

namespace UpdateFilesWS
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblStato = new System.Windows.Forms.Label();
            this.timerChiusura = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblStato
            // 
            this.lblStato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStato.Name = "lblStato";
            this.lblStato.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerChiusura
            // 
            this.timerChiusura.Interval = 10000;
            this.timerChiusura.Tick += new System.EventHandler(this.timerChiusura_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(480, 160);
            this.Controls.Add(this.lblStato);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblStato;
        private System.Windows.Forms.Timer timerChiusura;
    }
}

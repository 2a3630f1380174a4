namespace IxnoLia
{
    partial class FrmZorgmailAdressenInvoer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbZorgmailAdres = new ScriptaUtil.ScriptaTextBox();
            this.knSluitknop = new ScriptaUtil.ScriptaButton();
            this.knToevoegen = new ScriptaUtil.ScriptaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ttScripta
            // 
            this.ttScripta.SetToolTip(this.knScriptaVervers, "Haal opnieuw gegevens uit database op");
            this.ttScripta.SetToolTip(this.knScriptaNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // tbZorgmailAdres
            // 
            this.tbZorgmailAdres.ScriptaDbType = null;
            this.tbZorgmailAdres.Location = new System.Drawing.Point(625, 1);
            this.tbZorgmailAdres.Multiline = true;
            this.tbZorgmailAdres.Name = "tbZorgmailAdres";
            this.tbZorgmailAdres.ScriptaHelpNummer = 0;
            this.tbZorgmailAdres.ScriptaTextDUT = null;
            this.tbZorgmailAdres.ScriptaTextENG = null;
            this.tbZorgmailAdres.Size = new System.Drawing.Size(254, 52);
            this.tbZorgmailAdres.TabIndex = 4;
            // 
            // knSluitknop
            // 
            this.knSluitknop.ContextHelpID = "FrmBSScriptaSelect.knSluitknop";
            this.knSluitknop.Location = new System.Drawing.Point(900, 16);
            this.knSluitknop.Name = "knSluitknop";
            this.knSluitknop.pubBijbehorendeTextBox = null;
            this.knSluitknop.Size = new System.Drawing.Size(75, 23);
            this.knSluitknop.TabIndex = 5;
            this.knSluitknop.Text = "&x";
            this.knSluitknop.UseVisualStyleBackColor = true;
            this.knSluitknop.Click += new System.EventHandler(this.knSluitknop_Click);
            // 
            // knToevoegen
            // 
            this.knToevoegen.ContextHelpID = "FrmBSScriptaSelect.knToevoegen";
            this.knToevoegen.Location = new System.Drawing.Point(981, 16);
            this.knToevoegen.Name = "knToevoegen";
            this.knToevoegen.pubBijbehorendeTextBox = null;
            this.knToevoegen.Size = new System.Drawing.Size(75, 23);
            this.knToevoegen.TabIndex = 6;
            this.knToevoegen.Text = "&T";
            this.ttScripta.SetToolTip(this.knToevoegen, "Toevoegen met Alt +T");
            this.knToevoegen.UseVisualStyleBackColor = true;
            this.knToevoegen.Click += new System.EventHandler(this.knToevoegen_Click);
            // 
            // FrmZorgmailAdressenInvoer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1127, 427);
            this.Controls.Add(this.knSluitknop);
            this.Controls.Add(this.tbZorgmailAdres);
            this.Controls.Add(this.knToevoegen);
            this.Name = "FrmZorgmailAdressenInvoer";
            this.Text = "FrmZorgmailAdressenInvoer";
            this.Shown += new System.EventHandler(this.FrmZorgmailAdressenInvoer_Shown);
            this.Controls.SetChildIndex(this.knToevoegen, 0);
            this.Controls.SetChildIndex(this.tbZorgmailAdres, 0);
            this.Controls.SetChildIndex(this.knSluitknop, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ScriptaUtil.ScriptaTextBox tbZorgmailAdres;
        private ScriptaUtil.ScriptaButton knSluitknop;
        private ScriptaUtil.ScriptaButton knToevoegen;
    }
}

/*
 * Modal dialog that asks which portal the old configuration was set up for. Each radio button
 * carries a code in its Tag, and checking one copies that code into SelectedResult and its label
 * into SelectedResultText. The confirm button stays disabled until some option is checked.
 * Confirming asks a yes/no question, and Yes ends the dialog with OK. Cancel clears the selection
 * and ends it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.InstallForm
{
	public class DefaultServiceModeRecover : Form
	{
		private IContainer components;
		private Button btnCancelRecover;
		private RadioButton chbNOT_PA;
		private RadioButton chbTEST_PA;
		private Label label1;
		private Button btnSelectedOption;
		private RadioButton chbTEST_NOT_PA;
		private RadioButton chbPA;

		public DefaultServiceModeRecover()
		{
			InitializeComponent();
			// These tag values are what SelectedResult returns to the caller.
			chbNOT_PA.Tag = "NOT_PA";
			chbPA.Tag = "PA";
			chbTEST_NOT_PA.Tag = "TEST_NOT_PA";
			chbTEST_PA.Tag = "TEST_PA";

			chbNOT_PA.CheckedChanged += new EventHandler(chb_CheckedChanged);
			chbPA.CheckedChanged += new EventHandler(chb_CheckedChanged);
			chbTEST_NOT_PA.CheckedChanged += new EventHandler(chb_CheckedChanged);
			chbTEST_PA.CheckedChanged += new EventHandler(chb_CheckedChanged);

			// No option is checked at start, so confirm begins disabled.
			ValidateSelection();

			btnCancelRecover.Click += new EventHandler(btnCancelRecover_Click);
			btnSelectedOption.Click += new EventHandler(btnSelectedOption_Click);
		}

		private void ValidateSelection()
		{
			btnSelectedOption.Enabled = chbNOT_PA.Checked || chbPA.Checked || chbTEST_NOT_PA.Checked || chbTEST_PA.Checked;
		}

		private void chb_CheckedChanged(object sender, EventArgs e)
		{
			ValidateSelection();

			RadioButton rb = sender as RadioButton;
			if (rb != null && rb.Checked)
			{
				// Both the unchecked and the newly checked button raise this event; only the
				// checked one updates the selection.
				SelectedResult = rb.Tag as string;
				SelectedResultText = rb.Text;
			}
		}

		public string SelectedResult
		{
			get;
			set;
		}

		private string SelectedResultText
		{
			get;
			set;
		}

		private void DefaultServiceModeRecover_Load(object sender, EventArgs e)
		{

		}

		private void btnSelectedOption_Click(object sender, EventArgs e)
		{
			if (SelectedResult != null)
			{
				DialogResult dr = MessageBox.Show(string.Format("Attivare la configurazione trovata contro il portale {0}?", SelectedResultText), "Conferma configurazione", MessageBoxButtons.YesNo);
				// Answering No keeps the dialog open for another choice.
				if(dr==System.Windows.Forms.DialogResult.No)
					return;

				// Setting DialogResult on a modal form ends ShowDialog with that value.
				DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Hide();
			}
			else
				MessageBox.Show("Selezionare una opzione");
		}

		private void btnCancelRecover_Click(object sender, EventArgs e)
		{
			// Clearing the selection makes a cancelled dialog return a null SelectedResult.
			SelectedResult = null;
			SelectedResultText = null;
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Hide();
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
			btnCancelRecover = new System.Windows.Forms.Button();
			chbNOT_PA = new System.Windows.Forms.RadioButton();
			chbTEST_PA = new System.Windows.Forms.RadioButton();
			label1 = new System.Windows.Forms.Label();
			btnSelectedOption = new System.Windows.Forms.Button();
			chbTEST_NOT_PA = new System.Windows.Forms.RadioButton();
			chbPA = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// btnCancelRecover
			// 
			btnCancelRecover.Location = new System.Drawing.Point(74, 241);
			btnCancelRecover.Name = "btnCancelRecover";
			btnCancelRecover.Size = new System.Drawing.Size(245, 81);
			btnCancelRecover.TabIndex = 0;
			btnCancelRecover.Text = "NON recuperare la configurazione, configurerò il software manualmente in seguito";
			btnCancelRecover.UseVisualStyleBackColor = true;
			// 
			// chbNOT_PA
			// 
			chbNOT_PA.AutoSize = true;
			chbNOT_PA.Location = new System.Drawing.Point(175, 122);
			chbNOT_PA.Name = "chbNOT_PA";
			chbNOT_PA.Size = new System.Drawing.Size(162, 21);
			chbNOT_PA.TabIndex = 1;
			chbNOT_PA.TabStop = true;
			chbNOT_PA.Text = "AZIENDA, ciclo attivo";
			chbNOT_PA.UseVisualStyleBackColor = true;
			// 
			// chbTEST_PA
			// 
			chbTEST_PA.AutoSize = true;
			chbTEST_PA.Location = new System.Drawing.Point(175, 203);
			chbTEST_PA.Name = "chbTEST_PA";
			chbTEST_PA.Size = new System.Drawing.Size(332, 21);
			chbTEST_PA.TabIndex = 2;
			chbTEST_PA.TabStop = true;
			chbTEST_PA.Text = "PUBBLICA AMMINISTRAZIONE, portale di TEST";
			chbTEST_PA.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(74, 52);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(532, 42);
			label1.TabIndex = 3;
			label1.Text = "E\' stata trovata una configurazione di una versione precedente di questo software" +
    ". Scegliere il portale configurato nella precedente installazione.";
			// 
			// btnSelectedOption
			// 
			btnSelectedOption.Location = new System.Drawing.Point(361, 241);
			btnSelectedOption.Name = "btnSelectedOption";
			btnSelectedOption.Size = new System.Drawing.Size(245, 81);
			btnSelectedOption.TabIndex = 4;
			btnSelectedOption.Text = "Attiva la vecchia configurazione con l\'opzione selezionata";
			btnSelectedOption.UseVisualStyleBackColor = true;
			// 
			// chbTEST_NOT_PA
			// 
			chbTEST_NOT_PA.AutoSize = true;
			chbTEST_NOT_PA.Location = new System.Drawing.Point(175, 149);
			chbTEST_NOT_PA.Name = "chbTEST_NOT_PA";
			chbTEST_NOT_PA.Size = new System.Drawing.Size(195, 21);
			chbTEST_NOT_PA.TabIndex = 5;
			chbTEST_NOT_PA.TabStop = true;
			chbTEST_NOT_PA.Text = "AZIENDA, portale di TEST";
			chbTEST_NOT_PA.UseVisualStyleBackColor = true;
			// 
			// chbPA
			// 
			chbPA.AutoSize = true;
			chbPA.Location = new System.Drawing.Point(175, 176);
			chbPA.Name = "chbPA";
			chbPA.Size = new System.Drawing.Size(225, 21);
			chbPA.TabIndex = 6;
			chbPA.TabStop = true;
			chbPA.Text = "PUBBLICA AMMINISTRAZIONE";
			chbPA.UseVisualStyleBackColor = true;
			// 
			// DefaultServiceModeRecover
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(691, 406);
			this.ControlBox = false;
			this.Controls.Add(this.chbPA);
			this.Controls.Add(this.chbTEST_NOT_PA);
			this.Controls.Add(this.btnSelectedOption);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.chbTEST_PA);
			this.Controls.Add(this.chbNOT_PA);
			this.Controls.Add(this.btnCancelRecover);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "DefaultServiceModeRecover";
			this.Text = "Recupero configurazione precedente";
			this.Load += new System.EventHandler(this.DefaultServiceModeRecover_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}

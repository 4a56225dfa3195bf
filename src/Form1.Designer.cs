namespace FifaApi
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
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.changeUserButton = new System.Windows.Forms.Button();
            this.userLabel = new System.Windows.Forms.Label();
            this.confirmButton = new System.Windows.Forms.Button();
            this.amountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.betHereLabel = new System.Windows.Forms.Label();
            this.gameListBox = new System.Windows.Forms.ListBox();
            this.gameLabel = new System.Windows.Forms.Label();
            this.betOverviewListBox = new System.Windows.Forms.ListBox();
            this.getResultsButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.amountNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(181, 59);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(198, 17);
            this.descriptionLabel.TabIndex = 11;
            this.descriptionLabel.Text = "Laat zien hoeveel geld je hebt";
            // 
            // changeUserButton
            // 
            this.changeUserButton.Location = new System.Drawing.Point(12, 193);
            this.changeUserButton.Name = "changeUserButton";
            this.changeUserButton.Size = new System.Drawing.Size(163, 32);
            this.changeUserButton.TabIndex = 12;
            this.changeUserButton.Text = "Change User";
            this.changeUserButton.UseVisualStyleBackColor = true;
            this.changeUserButton.Click += new System.EventHandler(this.changeUserButton_Click);
            // 
            // userLabel
            // 
            this.userLabel.AutoSize = true;
            this.userLabel.Location = new System.Drawing.Point(9, 3);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(46, 17);
            this.userLabel.TabIndex = 13;
            this.userLabel.Text = "label1";
            // 
            // confirmButton
            // 
            this.confirmButton.Location = new System.Drawing.Point(184, 107);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(95, 32);
            this.confirmButton.TabIndex = 15;
            this.confirmButton.Text = "Confirm";
            this.confirmButton.UseVisualStyleBackColor = true;
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // amountNumericUpDown
            // 
            this.amountNumericUpDown.Location = new System.Drawing.Point(184, 79);
            this.amountNumericUpDown.Name = "amountNumericUpDown";
            this.amountNumericUpDown.Size = new System.Drawing.Size(120, 22);
            this.amountNumericUpDown.TabIndex = 16;
            // 
            // betHereLabel
            // 
            this.betHereLabel.AutoSize = true;
            this.betHereLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.betHereLabel.Location = new System.Drawing.Point(181, 25);
            this.betHereLabel.Name = "betHereLabel";
            this.betHereLabel.Size = new System.Drawing.Size(63, 17);
            this.betHereLabel.TabIndex = 17;
            this.betHereLabel.Text = "Bieden:";
            // 
            // gameListBox
            // 
            this.gameListBox.FormattingEnabled = true;
            this.gameListBox.ItemHeight = 16;
            this.gameListBox.Location = new System.Drawing.Point(12, 23);
            this.gameListBox.Name = "gameListBox";
            this.gameListBox.Size = new System.Drawing.Size(163, 164);
            this.gameListBox.TabIndex = 18;
            // 
            // gameLabel
            // 
            this.gameLabel.AutoSize = true;
            this.gameLabel.Location = new System.Drawing.Point(181, 42);
            this.gameLabel.Name = "gameLabel";
            this.gameLabel.Size = new System.Drawing.Size(46, 17);
            this.gameLabel.TabIndex = 19;
            this.gameLabel.Text = "label1";
            // 
            // betOverviewListBox
            // 
            this.betOverviewListBox.FormattingEnabled = true;
            this.betOverviewListBox.ItemHeight = 16;
            this.betOverviewListBox.Location = new System.Drawing.Point(416, 23);
            this.betOverviewListBox.Name = "betOverviewListBox";
            this.betOverviewListBox.Size = new System.Drawing.Size(391, 196);
            this.betOverviewListBox.TabIndex = 20;
            // 
            // getResultsButton
            // 
            this.getResultsButton.Enabled = false;
            this.getResultsButton.Location = new System.Drawing.Point(285, 107);
            this.getResultsButton.Name = "getResultsButton";
            this.getResultsButton.Size = new System.Drawing.Size(113, 32);
            this.getResultsButton.TabIndex = 21;
            this.getResultsButton.Text = "Get Results";
            this.getResultsButton.UseVisualStyleBackColor = true;
            this.getResultsButton.Click += new System.EventHandler(this.getResultsButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 236);
            this.Controls.Add(this.getResultsButton);
            this.Controls.Add(this.betOverviewListBox);
            this.Controls.Add(this.gameLabel);
            this.Controls.Add(this.gameListBox);
            this.Controls.Add(this.betHereLabel);
            this.Controls.Add(this.amountNumericUpDown);
            this.Controls.Add(this.confirmButton);
            this.Controls.Add(this.userLabel);
            this.Controls.Add(this.changeUserButton);
            this.Controls.Add(this.descriptionLabel);
            this.Name = "Form1";
            this.Text = "FIFA APP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.amountNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Button changeUserButton;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.Button confirmButton;
        private System.Windows.Forms.NumericUpDown amountNumericUpDown;
        private System.Windows.Forms.Label betHereLabel;
        private System.Windows.Forms.ListBox gameListBox;
        private System.Windows.Forms.Label gameLabel;
        private System.Windows.Forms.ListBox betOverviewListBox;
        private System.Windows.Forms.Button getResultsButton;
    }
}

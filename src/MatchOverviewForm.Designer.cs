namespace FifaApi
{
    partial class MatchOverviewForm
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
            this.matchesListBox = new System.Windows.Forms.ListBox();
            this.selectTeamButton = new System.Windows.Forms.Button();
            this.userLabel = new System.Windows.Forms.Label();
            this.teamListBox = new System.Windows.Forms.ListBox();
            this.teamNameLabel = new System.Windows.Forms.Label();
            this.creatorLabel = new System.Windows.Forms.Label();
            this.leaderLabel = new System.Windows.Forms.Label();
            this.participantsLabel = new System.Windows.Forms.Label();
            this.changeUserButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // matchesListBox
            // 
            this.matchesListBox.FormattingEnabled = true;
            this.matchesListBox.ItemHeight = 16;
            this.matchesListBox.Location = new System.Drawing.Point(12, 29);
            this.matchesListBox.Name = "matchesListBox";
            this.matchesListBox.Size = new System.Drawing.Size(280, 228);
            this.matchesListBox.TabIndex = 0;
            // 
            // selectTeamButton
            // 
            this.selectTeamButton.Location = new System.Drawing.Point(12, 263);
            this.selectTeamButton.Name = "selectTeamButton";
            this.selectTeamButton.Size = new System.Drawing.Size(280, 58);
            this.selectTeamButton.TabIndex = 1;
            this.selectTeamButton.Text = "Selecteer Wedstrijd";
            this.selectTeamButton.UseVisualStyleBackColor = true;
            this.selectTeamButton.Click += new System.EventHandler(this.selectTeamButton_Click);
            // 
            // userLabel
            // 
            this.userLabel.AutoSize = true;
            this.userLabel.Location = new System.Drawing.Point(9, 9);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(46, 17);
            this.userLabel.TabIndex = 2;
            this.userLabel.Text = "label1";
            // 
            // teamListBox
            // 
            this.teamListBox.FormattingEnabled = true;
            this.teamListBox.ItemHeight = 16;
            this.teamListBox.Location = new System.Drawing.Point(331, 29);
            this.teamListBox.Name = "teamListBox";
            this.teamListBox.Size = new System.Drawing.Size(204, 228);
            this.teamListBox.TabIndex = 3;
            this.teamListBox.Click += new System.EventHandler(this.teamListBox_Click);
            // 
            // teamNameLabel
            // 
            this.teamNameLabel.AutoSize = true;
            this.teamNameLabel.Location = new System.Drawing.Point(541, 29);
            this.teamNameLabel.Name = "teamNameLabel";
            this.teamNameLabel.Size = new System.Drawing.Size(83, 17);
            this.teamNameLabel.TabIndex = 4;
            this.teamNameLabel.Text = "Team naam";
            // 
            // creatorLabel
            // 
            this.creatorLabel.AutoSize = true;
            this.creatorLabel.Location = new System.Drawing.Point(541, 46);
            this.creatorLabel.Name = "creatorLabel";
            this.creatorLabel.Size = new System.Drawing.Size(55, 17);
            this.creatorLabel.TabIndex = 5;
            this.creatorLabel.Text = "Creator";
            // 
            // leaderLabel
            // 
            this.leaderLabel.AutoSize = true;
            this.leaderLabel.Location = new System.Drawing.Point(541, 63);
            this.leaderLabel.Name = "leaderLabel";
            this.leaderLabel.Size = new System.Drawing.Size(48, 17);
            this.leaderLabel.TabIndex = 10;
            this.leaderLabel.Text = "Leider";
            // 
            // participantsLabel
            // 
            this.participantsLabel.AutoSize = true;
            this.participantsLabel.Location = new System.Drawing.Point(541, 80);
            this.participantsLabel.Name = "participantsLabel";
            this.participantsLabel.Size = new System.Drawing.Size(98, 17);
            this.participantsLabel.TabIndex = 11;
            this.participantsLabel.Text = "Aantal spelers";
            // 
            // changeUserButton
            // 
            this.changeUserButton.Location = new System.Drawing.Point(544, 285);
            this.changeUserButton.Name = "changeUserButton";
            this.changeUserButton.Size = new System.Drawing.Size(143, 39);
            this.changeUserButton.TabIndex = 13;
            this.changeUserButton.Text = "Change User";
            this.changeUserButton.UseVisualStyleBackColor = true;
            this.changeUserButton.Click += new System.EventHandler(this.changeUserButton_Click);
            // 
            // MatchOverviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 336);
            this.Controls.Add(this.changeUserButton);
            this.Controls.Add(this.participantsLabel);
            this.Controls.Add(this.leaderLabel);
            this.Controls.Add(this.creatorLabel);
            this.Controls.Add(this.teamNameLabel);
            this.Controls.Add(this.teamListBox);
            this.Controls.Add(this.userLabel);
            this.Controls.Add(this.selectTeamButton);
            this.Controls.Add(this.matchesListBox);
            this.Name = "MatchOverviewForm";
            this.Text = "MatchOverviewForm";
            this.Load += new System.EventHandler(this.MatchOverviewForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox matchesListBox;
        private System.Windows.Forms.Button selectTeamButton;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.ListBox teamListBox;
        private System.Windows.Forms.Label teamNameLabel;
        private System.Windows.Forms.Label creatorLabel;
        private System.Windows.Forms.Label leaderLabel;
        private System.Windows.Forms.Label participantsLabel;
        private System.Windows.Forms.Button changeUserButton;
    }
}

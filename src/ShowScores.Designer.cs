namespace ElnoVia
{
    partial class ShowScores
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
            this.topThreeGridView = new System.Windows.Forms.DataGridView();
            this.colPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPuzzle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRound1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRound2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRound3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRound4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTheList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRound5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRound6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRound7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRound8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAdvertisement = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.topThreeGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // topThreeGridView
            // 
            this.topThreeGridView.AllowUserToAddRows = false;
            this.topThreeGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.topThreeGridView.RowTemplate.Height = 50;
            this.topThreeGridView.BackgroundColor = System.Drawing.Color.Black;
            this.topThreeGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPosition,
            this.colTeam,
            this.colPuzzle,
            this.colRound1,
            this.colRound2,
            this.colRound3,
            this.colRound4,
            this.colTheList,
            this.colRound5,
            this.colRound6,
            this.colRound7,
            this.colRound8,
            this.colTotal});
            this.topThreeGridView.Location = new System.Drawing.Point(0, 0);
            this.topThreeGridView.Name = "topThreeGridView";
            this.topThreeGridView.ReadOnly = true;
            this.topThreeGridView.RowHeadersVisible = false;
            this.topThreeGridView.Size = new System.Drawing.Size(884, 229);
            this.topThreeGridView.TabIndex = 0;
            // 
            // colPosition
            // 
            this.colPosition.HeaderText = "#";
            this.colPosition.Name = "colPosition";
            // 
            // colTeam
            // 
            this.colTeam.HeaderText = "Team";
            this.colTeam.Name = "colTeam";
            // 
            // colPuzzle
            // 
            this.colPuzzle.HeaderText = "Ponderous Puzzle";
            this.colPuzzle.Name = "colPuzzle";
            // 
            // colRound1
            // 
            this.colRound1.HeaderText = "1";
            this.colRound1.Name = "colRound1";
            // 
            // colRound2
            // 
            this.colRound2.HeaderText = "2";
            this.colRound2.Name = "colRound2";
            // 
            // colRound3
            // 
            this.colRound3.HeaderText = "3";
            this.colRound3.Name = "colRound3";
            // 
            // colRound4
            // 
            this.colRound4.HeaderText = "4";
            this.colRound4.Name = "colRound4";
            // 
            // colTheList
            // 
            this.colTheList.HeaderText = "The List";
            this.colTheList.Name = "colTheList";
            // 
            // colRound5
            // 
            this.colRound5.HeaderText = "5";
            this.colRound5.Name = "colRound5";
            // 
            // colRound6
            // 
            this.colRound6.HeaderText = "6";
            this.colRound6.Name = "colRound6";
            // 
            // colRound7
            // 
            this.colRound7.HeaderText = "7";
            this.colRound7.Name = "colRound7";
            // 
            // colRound8
            // 
            this.colRound8.HeaderText = "8";
            this.colRound8.Name = "colRound8";
            // 
            // colTotal
            // 
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            // 
            // lblAdvertisement
            // 
            this.lblAdvertisement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblAdvertisement.Font = new System.Drawing.Font("Consolas", 18F);
            this.lblAdvertisement.ForeColor = System.Drawing.Color.White;
            this.lblAdvertisement.Location = new System.Drawing.Point(0, 229);
            this.lblAdvertisement.Name = "lblAdvertisement";
            this.lblAdvertisement.Size = new System.Drawing.Size(884, 80);
            this.lblAdvertisement.TabIndex = 1;
            this.lblAdvertisement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ShowScores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(884, 309);
            this.Controls.Add(this.lblAdvertisement);
            this.Controls.Add(this.topThreeGridView);
            this.Name = "ShowScores";
            this.Text = "Scores";
            ((System.ComponentModel.ISupportInitialize)(this.topThreeGridView)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.DataGridView topThreeGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeam;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPuzzle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRound1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRound2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRound3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRound4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTheList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRound5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRound6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRound7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRound8;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.Label lblAdvertisement;
    }
}

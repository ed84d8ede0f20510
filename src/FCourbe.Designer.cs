namespace Marées
{
	partial class FCourbe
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCourbe));
			this.zg1 = new ZedGraph.ZedGraphControl();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.journéeEnCoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.semaineEnCoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moisEnCoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.annéeEnCoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copierLaCourbeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sauverLaCourbeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restaurerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imprimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aperçuAvantImpressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imprimerLaCourbeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.configurerLimpressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.couleursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.couleurDeLaCourbeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.couleurDuFondToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.couleurAuDessusDeLaCourbeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.intervalleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.cbValeurs = new System.Windows.Forms.CheckBox();
			this.cbCurseurPosition = new System.Windows.Forms.CheckBox();
			this.btnFermer = new System.Windows.Forms.Button();
			this.cbVerticales = new System.Windows.Forms.CheckBox();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// zg1
			// 
			resources.ApplyResources(this.zg1, "zg1");
			this.zg1.BackColor = System.Drawing.Color.CornflowerBlue;
			this.zg1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.zg1.EditButtons = System.Windows.Forms.MouseButtons.Left;
			this.zg1.IsShowContextMenu = false;
			this.zg1.Name = "zg1";
			this.zg1.PanModifierKeys = System.Windows.Forms.Keys.Shift;
			this.zg1.ScrollGrace = 0;
			this.zg1.ScrollMaxX = 24;
			this.zg1.ScrollMaxY = 0;
			this.zg1.ScrollMaxY2 = 0;
			this.zg1.ScrollMinX = 0;
			this.zg1.ScrollMinY = 0;
			this.zg1.ScrollMinY2 = 0;
			this.zg1.PointValueEvent += new ZedGraph.ZedGraphControl.PointValueHandler(this.MyPointValueHandler);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.editionToolStripMenuItem,
			this.zoomToolStripMenuItem,
			this.imprimerToolStripMenuItem,
			this.couleursToolStripMenuItem,
			this.intervalleToolStripMenuItem1,
			this.aideToolStripMenuItem});
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.Name = "menuStrip1";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.journéeEnCoursToolStripMenuItem,
			this.semaineEnCoursToolStripMenuItem,
			this.moisEnCoursToolStripMenuItem,
			this.annéeEnCoursToolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// journéeEnCoursToolStripMenuItem
			// 
			this.journéeEnCoursToolStripMenuItem.Name = "journéeEnCoursToolStripMenuItem";
			resources.ApplyResources(this.journéeEnCoursToolStripMenuItem, "journéeEnCoursToolStripMenuItem");
			this.journéeEnCoursToolStripMenuItem.Click += new System.EventHandler(this.journéeEnCoursToolStripMenuItem_Click);
			// 
			// semaineEnCoursToolStripMenuItem
			// 
			this.semaineEnCoursToolStripMenuItem.Name = "semaineEnCoursToolStripMenuItem";
			resources.ApplyResources(this.semaineEnCoursToolStripMenuItem, "semaineEnCoursToolStripMenuItem");
			this.semaineEnCoursToolStripMenuItem.Click += new System.EventHandler(this.semaineEnCoursToolStripMenuItem_Click);
			// 
			// moisEnCoursToolStripMenuItem
			// 
			this.moisEnCoursToolStripMenuItem.Name = "moisEnCoursToolStripMenuItem";
			resources.ApplyResources(this.moisEnCoursToolStripMenuItem, "moisEnCoursToolStripMenuItem");
			this.moisEnCoursToolStripMenuItem.Click += new System.EventHandler(this.moisEnCoursToolStripMenuItem_Click);
			// 
			// annéeEnCoursToolStripMenuItem
			// 
			this.annéeEnCoursToolStripMenuItem.Name = "annéeEnCoursToolStripMenuItem";
			resources.ApplyResources(this.annéeEnCoursToolStripMenuItem, "annéeEnCoursToolStripMenuItem");
			this.annéeEnCoursToolStripMenuItem.Click += new System.EventHandler(this.annéeEnCoursToolStripMenuItem_Click);
			// 
			// editionToolStripMenuItem
			// 
			this.editionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.copierLaCourbeToolStripMenuItem,
			this.sauverLaCourbeToolStripMenuItem});
			this.editionToolStripMenuItem.Name = "editionToolStripMenuItem";
			resources.ApplyResources(this.editionToolStripMenuItem, "editionToolStripMenuItem");
			// 
			// copierLaCourbeToolStripMenuItem
			// 
			this.copierLaCourbeToolStripMenuItem.Name = "copierLaCourbeToolStripMenuItem";
			resources.ApplyResources(this.copierLaCourbeToolStripMenuItem, "copierLaCourbeToolStripMenuItem");
			this.copierLaCourbeToolStripMenuItem.Click += new System.EventHandler(this.copierLaCourbeToolStripMenuItem_Click);
			// 
			// sauverLaCourbeToolStripMenuItem
			// 
			this.sauverLaCourbeToolStripMenuItem.Name = "sauverLaCourbeToolStripMenuItem";
			resources.ApplyResources(this.sauverLaCourbeToolStripMenuItem, "sauverLaCourbeToolStripMenuItem");
			this.sauverLaCourbeToolStripMenuItem.Click += new System.EventHandler(this.sauverLaCourbeToolStripMenuItem_Click);
			// 
			// zoomToolStripMenuItem
			// 
			this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.restaurerToolStripMenuItem});
			this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
			resources.ApplyResources(this.zoomToolStripMenuItem, "zoomToolStripMenuItem");
			// 
			// restaurerToolStripMenuItem
			// 
			this.restaurerToolStripMenuItem.Name = "restaurerToolStripMenuItem";
			resources.ApplyResources(this.restaurerToolStripMenuItem, "restaurerToolStripMenuItem");
			this.restaurerToolStripMenuItem.Click += new System.EventHandler(this.restaurerToolStripMenuItem_Click);
			// 
			// imprimerToolStripMenuItem
			// 
			this.imprimerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aperçuAvantImpressionToolStripMenuItem,
			this.imprimerLaCourbeToolStripMenuItem,
			this.configurerLimpressionToolStripMenuItem});
			this.imprimerToolStripMenuItem.Name = "imprimerToolStripMenuItem";
			resources.ApplyResources(this.imprimerToolStripMenuItem, "imprimerToolStripMenuItem");
			// 
			// aperçuAvantImpressionToolStripMenuItem
			// 
			this.aperçuAvantImpressionToolStripMenuItem.Name = "aperçuAvantImpressionToolStripMenuItem";
			resources.ApplyResources(this.aperçuAvantImpressionToolStripMenuItem, "aperçuAvantImpressionToolStripMenuItem");
			this.aperçuAvantImpressionToolStripMenuItem.Click += new System.EventHandler(this.aperçuAvantImpressionToolStripMenuItem_Click);
			// 
			// imprimerLaCourbeToolStripMenuItem
			// 
			this.imprimerLaCourbeToolStripMenuItem.Name = "imprimerLaCourbeToolStripMenuItem";
			resources.ApplyResources(this.imprimerLaCourbeToolStripMenuItem, "imprimerLaCourbeToolStripMenuItem");
			this.imprimerLaCourbeToolStripMenuItem.Click += new System.EventHandler(this.imprimerLaCourbeToolStripMenuItem_Click);
			// 
			// configurerLimpressionToolStripMenuItem
			// 
			this.configurerLimpressionToolStripMenuItem.Name = "configurerLimpressionToolStripMenuItem";
			resources.ApplyResources(this.configurerLimpressionToolStripMenuItem, "configurerLimpressionToolStripMenuItem");
			this.configurerLimpressionToolStripMenuItem.Click += new System.EventHandler(this.configurerLimpressionToolStripMenuItem_Click);
			// 
			// couleursToolStripMenuItem
			// 
			this.couleursToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.couleurDeLaCourbeToolStripMenuItem,
			this.couleurDuFondToolStripMenuItem,
			this.couleurAuDessusDeLaCourbeToolStripMenuItem});
			this.couleursToolStripMenuItem.Name = "couleursToolStripMenuItem";
			resources.ApplyResources(this.couleursToolStripMenuItem, "couleursToolStripMenuItem");
			// 
			// couleurDeLaCourbeToolStripMenuItem
			// 
			this.couleurDeLaCourbeToolStripMenuItem.Name = "couleurDeLaCourbeToolStripMenuItem";
			resources.ApplyResources(this.couleurDeLaCourbeToolStripMenuItem, "couleurDeLaCourbeToolStripMenuItem");
			this.couleurDeLaCourbeToolStripMenuItem.Click += new System.EventHandler(this.couleurDeLaCourbeToolStripMenuItem_Click);
			// 
			// couleurDuFondToolStripMenuItem
			// 
			this.couleurDuFondToolStripMenuItem.Name = "couleurDuFondToolStripMenuItem";
			resources.ApplyResources(this.couleurDuFondToolStripMenuItem, "couleurDuFondToolStripMenuItem");
			this.couleurDuFondToolStripMenuItem.Click += new System.EventHandler(this.couleurDuFondToolStripMenuItem_Click);
			// 
			// couleurAuDessusDeLaCourbeToolStripMenuItem
			// 
			this.couleurAuDessusDeLaCourbeToolStripMenuItem.Name = "couleurAuDessusDeLaCourbeToolStripMenuItem";
			resources.ApplyResources(this.couleurAuDessusDeLaCourbeToolStripMenuItem, "couleurAuDessusDeLaCourbeToolStripMenuItem");
			this.couleurAuDessusDeLaCourbeToolStripMenuItem.Click += new System.EventHandler(this.couleurAuDessusDeLaCourbeToolStripMenuItem_Click);
			// 
			// intervalleToolStripMenuItem1
			// 
			this.intervalleToolStripMenuItem1.Name = "intervalleToolStripMenuItem1";
			resources.ApplyResources(this.intervalleToolStripMenuItem1, "intervalleToolStripMenuItem1");
			this.intervalleToolStripMenuItem1.Click += new System.EventHandler(this.intervalleToolStripMenuItem1_Click);
			// 
			// aideToolStripMenuItem
			// 
			this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
			resources.ApplyResources(this.aideToolStripMenuItem, "aideToolStripMenuItem");
			// 
			// cbValeurs
			// 
			resources.ApplyResources(this.cbValeurs, "cbValeurs");
			this.cbValeurs.Name = "cbValeurs";
			this.cbValeurs.UseVisualStyleBackColor = true;
			this.cbValeurs.CheckedChanged += new System.EventHandler(this.cbValeurs_CheckedChanged);
			// 
			// cbCurseurPosition
			// 
			resources.ApplyResources(this.cbCurseurPosition, "cbCurseurPosition");
			this.cbCurseurPosition.Name = "cbCurseurPosition";
			this.cbCurseurPosition.UseVisualStyleBackColor = true;
			this.cbCurseurPosition.CheckedChanged += new System.EventHandler(this.cbCurseurPosition_CheckedChanged);
			// 
			// btnFermer
			// 
			resources.ApplyResources(this.btnFermer, "btnFermer");
			this.btnFermer.Image = global::Marées.Properties.Resources.sortie_deconnectez_vous_icone_7356_32;
			this.btnFermer.Name = "btnFermer";
			this.btnFermer.UseVisualStyleBackColor = true;
			this.btnFermer.Click += new System.EventHandler(this.button1_Click);
			// 
			// cbVerticales
			// 
			resources.ApplyResources(this.cbVerticales, "cbVerticales");
			this.cbVerticales.Name = "cbVerticales";
			this.cbVerticales.UseVisualStyleBackColor = true;
			this.cbVerticales.CheckedChanged += new System.EventHandler(this.cbValeurs_CheckedChanged);
			// 
			// FCourbe
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cbVerticales);
			this.Controls.Add(this.cbCurseurPosition);
			this.Controls.Add(this.cbValeurs);
			this.Controls.Add(this.btnFermer);
			this.Controls.Add(this.zg1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FCourbe";
			this.Load += new System.EventHandler(this.FCourbe_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}

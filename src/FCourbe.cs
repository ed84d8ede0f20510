/*
 * Draws the selected port's tide heights as a ZedGraph curve between two dates and lets the user
 * change the period, copy, save, print, zoom out and recolour it. actualiserCourbe is the entry
 * point: Load, the period menu items and the settings handlers call it, and it rebuilds the curves
 * and graph objects through CreateGraph. The colours, the cursor flag and the hover options are
 * read from and written to parent.varGlobales, which is serialized after each change.
 * AfficherHorizontales, which is public, lays a level line over today's span using
 * calculeIntersections. MyPointValueHandler supplies the hover text and moves the single red
 * vertical line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing.Printing;

namespace Marées
{
	public partial class FCourbe : System.Windows.Forms.Form
	{
		/// <summary>
		/// Main form; its varGlobales supplies every colour and display option used here.
		/// </summary>
		private FPrincipale parent;
		private ZedGraphControl zg1;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem journéeEnCoursToolStripMenuItem;
		private ToolStripMenuItem semaineEnCoursToolStripMenuItem;
		private ToolStripMenuItem moisEnCoursToolStripMenuItem;
		private ToolStripMenuItem annéeEnCoursToolStripMenuItem;
		private ToolStripMenuItem editionToolStripMenuItem;
		private ToolStripMenuItem copierLaCourbeToolStripMenuItem;
		private ToolStripMenuItem sauverLaCourbeToolStripMenuItem;
		private ToolStripMenuItem zoomToolStripMenuItem;
		private ToolStripMenuItem restaurerToolStripMenuItem;
		private ToolStripMenuItem imprimerToolStripMenuItem;
		private ToolStripMenuItem imprimerLaCourbeToolStripMenuItem;
		private ToolStripMenuItem configurerLimpressionToolStripMenuItem;
		private ToolStripMenuItem couleursToolStripMenuItem;
		private ToolStripMenuItem couleurDeLaCourbeToolStripMenuItem;
		private ToolStripMenuItem couleurDuFondToolStripMenuItem;
		private ToolStripMenuItem aideToolStripMenuItem;
		private ToolStripMenuItem aperçuAvantImpressionToolStripMenuItem;
		private ColorDialog colorDialog;
		private CheckBox cbValeurs;
		private CheckBox cbCurseurPosition;
		private ToolStripMenuItem couleurAuDessusDeLaCourbeToolStripMenuItem;
		/// <summary>
		/// Origin used to turn an XDate day count back into a DateTime with AddDays, as in
		/// AfficherHorizontales and MyPointValueHandler.
		/// </summary>
		private DateTime dt0 = new DateTime(1899, 12, 30);
		private Button btnFermer;
		private CheckBox cbVerticales;
		private ToolStripMenuItem intervalleToolStripMenuItem1;
		/// <summary>
		/// The one vertical line currently on the pane; null until the first hover with
		/// cbVerticales checked.
		/// </summary>
		private LineObj verticale;

		public FCourbe(FPrincipale parent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.parent = parent;
			// When the stored value is true, setting Checked fires
			// cbCurseurPosition_CheckedChanged, which serializes the settings and draws today's
			// curve before Load redraws it for dateSelectionnee.
			cbCurseurPosition.Checked=parent.varGlobales.curseurPosition;
			// The shared handler stores both boxes: afficheVerticales is read before cbValeurs changes.
			bool afficheVerticales = parent.varGlobales.afficheVerticales;
			cbValeurs.Checked = parent.varGlobales.afficheValeurs;
			cbVerticales.Checked = afficheVerticales;
		}

		/// <summary>
		/// Without a selected port nothing is rebuilt, and Refresh only repaints the pane as it
		/// was.
		/// </summary>
		public void actualiserCourbe(DateTime dateDeb, DateTime dateFin)
		{
			if (FPrincipale.portSelectionne != null)
				CreateGraph(zg1, dateDeb, dateFin);
			this.Refresh();
		}


		private void CreateGraph(ZedGraphControl zgc, DateTime dateDeb, DateTime dateFin)
		{
			#region abscisses
			GraphPane myPane = zgc.GraphPane;
			myPane.XAxis.Scale.Max = dateFin.Ticks - dateDeb.Ticks;
			myPane.Title.Text = FPrincipale.mareesSelectionnees.nomPort;
			myPane.XAxis.Title.Text = "Heure";
			PointPairList pList = new PointPairList();
			#endregion
			#region ordonnées
			myPane.YAxis.Title.Text = "Hauteur";
			double x, y;//donnees
			DateTime dtCourante = dateDeb;
			// Divides the span into 1000 steps, giving about 1001 samples; for one day that is
			// 864,000,000 ticks, or 86.4 seconds. The cast at the loop's end drops any fractional
			// tick.
			double pasEnTicks = (dateFin.Ticks - dateDeb.Ticks) / 1000.0;
			while (dtCourante <= dateFin)
			{
				CalculsEnvironnement.HauteurCorrigee hc=FPrincipale.mareesSelectionnees.calculeHauteur(dtCourante);
				// The X value comes from the corrected time returned by calculeHauteur, not from
				// dtCourante, so points sit at heureCorrigee.
				x = new XDate(hc.heureCorrigee);
				y = hc.hauteur;
				pList.Add(x, y);
				dtCourante = dtCourante.AddTicks((long)pasEnTicks);
			}
			#endregion
			#region courbes
			// Clearing first keeps repeated calls from stacking curves, and also removes the gold
			// line added by AfficherHorizontales.
			myPane.CurveList.Clear();
			LineItem myCurve = myPane.AddCurve("", pList, parent.varGlobales.couleurCourbe, SymbolType.Default);
			myCurve.Line.Fill = new Fill(Color.White, parent.varGlobales.couleurFond, 45f);
			myCurve.Symbol.Fill = new Fill(Color.White);
			myPane.Chart.Fill = new Fill(parent.varGlobales.couleurHautCourbe, Color.LightGoldenrodYellow, 45f);
			myPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45f);
			myPane.XAxis.Scale.Min = new XDate(dateDeb);
			myPane.XAxis.Scale.Max = new XDate(dateFin);
			myPane.XAxis.Type = AxisType.Date;
			myPane.XAxis.Scale.FormatAuto = true;
			// Recomputes the axis scales after the data and the date range have changed; without
			// it the pane keeps the old scale.
			zgc.AxisChange();
			#endregion
			#region position actuelle du curseur
			// Removes the cursor, the crossing labels and the vertical line, so they last only
			// until the next redraw.
			myPane.GraphObjList.Clear();
			if (parent.varGlobales.curseurPosition)
			{
				// The label is placed at the height two hours ahead, and the arrow runs from there
				// down to the current height at the current time; "00.0" formats 4.3 as 04.3.
				double x0 = new XDate(DateTime.Now);
				double y0 = FPrincipale.mareesSelectionnees.calculeHauteur(DateTime.Now).hauteur;
				double y1 = FPrincipale.mareesSelectionnees.calculeHauteur(DateTime.Now.AddHours(2)).hauteur;
				TextObj text = new TextObj(DateTime.Now.ToShortTimeString() + " - " + y0.ToString("00.0") + " m", x0, y1);
				text.Location.AlignH = AlignH.Center;
				text.Location.AlignV = AlignV.Bottom;
				text.FontSpec.Size = 30;
				text.FontSpec.Border.IsVisible = false;
				text.FontSpec.StringAlignment = StringAlignment.Center;
				myPane.GraphObjList.Add(text);
				ArrowObj arrow=new ArrowObj(Color.Red, 50, x0, y1, x0, y0);
				myPane.GraphObjList.Add(arrow);
			}
			#endregion
		}

		private void SetSize()
		{
			zg1.Location = new Point(10, 10);
			// Leave a small margin around the outside of the control
			zg1.Size = new Size(this.ClientRectangle.Width - 20,
					   this.ClientRectangle.Height - 20);
		}

		private void journéeEnCoursToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			actualiserCourbe(DateTime.Now.Date, DateTime.Now.Date.AddDays(1));

		}

		private void semaineEnCoursToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			actualiserCourbe(DateTime.Now.Date, DateTime.Now.Date.AddDays(7));
		}

		private void moisEnCoursToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// AddMonths keeps the day where it can and clamps it otherwise, so the 31st followed
			// by a 30-day month ends on the 30th.
			actualiserCourbe(DateTime.Now.Date, DateTime.Now.Date.AddMonths(1));
		}

		private void annéeEnCoursToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Over a year, the 1000-step sampling in CreateGraph falls to one point every 8.76
			// hours.
			actualiserCourbe(DateTime.Now.Date, DateTime.Now.Date.AddYears(1));
		}

		private void copierLaCourbeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			zg1.Copy(true);
		}

		private void sauverLaCourbeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			zg1.SaveAs();
		}


		private void imprimerLaCourbeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			zg1.DoPrint();
		}

		private void aperçuAvantImpressionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			zg1.DoPrintPreview();
		}

		private void configurerLimpressionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			zg1.DoPageSetup();
		}

		/// <summary>
		/// The curve is redrawn and the settings saved even when the dialog is cancelled. The
		/// redraw always goes back to one day from dateSelectionnee.
		/// </summary>
		private void couleurDeLaCourbeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (colorDialog.ShowDialog() == DialogResult.OK)
				parent.varGlobales.couleurCourbe = colorDialog.Color;
			actualiserCourbe(FPrincipale.dateSelectionnee, FPrincipale.dateSelectionnee.AddDays(1));
			VarGlobales.serialiser(parent.varGlobales);
		}

		private void couleurDuFondToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (colorDialog.ShowDialog() == DialogResult.OK)
				parent.varGlobales.couleurFond = colorDialog.Color;
			actualiserCourbe(FPrincipale.dateSelectionnee, FPrincipale.dateSelectionnee.AddDays(1));
			VarGlobales.serialiser(parent.varGlobales);
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Disposing the form closes it.
			Dispose();
		}

		private void restaurerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			zg1.ZoomOutAll(zg1.GraphPane);
		}

		/// <summary>
		/// Shared by cbValeurs and cbVerticales. Point values stay on while either box is checked,
		/// since ZedGraph raises PointValueEvent for MyPointValueHandler only when
		/// IsShowPointValues is true.
		/// </summary>
		private void cbValeurs_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbValeurs.Checked || cbVerticales.Checked)
				zg1.IsShowPointValues = true;
			else
				zg1.IsShowPointValues = false;
			// Unchecking Verticales takes the last vertical line off the chart.
			if (!cbVerticales.Checked && zg1.GraphPane.GraphObjList.Remove(verticale))
				zg1.Invalidate();
			parent.varGlobales.afficheValeurs = cbValeurs.Checked;
			parent.varGlobales.afficheVerticales = cbVerticales.Checked;
			VarGlobales.serialiser(parent.varGlobales);
		}

		private void cbCurseurPosition_CheckedChanged(object sender, System.EventArgs e)
		{
			parent.varGlobales.curseurPosition = cbCurseurPosition.Checked;
			VarGlobales.serialiser(parent.varGlobales);
			// Redraws today's span, not dateSelectionnee.
			actualiserCourbe(DateTime.Now.Date, DateTime.Now.Date.AddDays(1));
		}

		private void couleurAuDessusDeLaCourbeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (colorDialog.ShowDialog() == DialogResult.OK)
				parent.varGlobales.couleurHautCourbe = colorDialog.Color;
			actualiserCourbe(FPrincipale.dateSelectionnee, FPrincipale.dateSelectionnee.AddDays(1));
			VarGlobales.serialiser(parent.varGlobales);
		}

		/// <summary>
		/// Samples the span like CreateGraph. Row 0 holds the minimum and maximum heights seen; min
		/// starts at 100 and max at 0. Rows 1 onward hold the times (XDate) and heights of the
		/// samples where the curve has crossed hauteur since the previous sample. Matches closer
		/// than 1/24 day (one hour) to the previous kept one are dropped. With 15 rows, at most 14
		/// matches fit.
		/// </summary>
		private double[,] calculeIntersections(DateTime dateDebut, DateTime dateFin, double hauteur)
		{
			double[,] res = new double[15, 2];
			double min = 100, max = 0;
			double x, y;//donnees
			// NaN makes the first product NaN, and the comparison with 0 is then false, so the
			// first sample is never taken as a crossing.
			double yPrecedent = double.NaN;
			DateTime dtCourante = dateDebut;
			double pasEnTicks = (dateFin.Ticks - dateDebut.Ticks) / 1000.0;
			int i = 1;
			while (dtCourante <= dateFin)
			{
				CalculsEnvironnement.HauteurCorrigee hc=FPrincipale.mareesSelectionnees.calculeHauteur(dtCourante);
				x = new XDate(hc.heureCorrigee);
				y = hc.hauteur;
				min = Math.Min(min, y);
				max = Math.Max(max, y);
				// The product is zero or negative when the two samples lie on opposite sides of
				// hauteur or one equals it; for hauteur 3, 2.9 then 3.1 gives 0.1 × -0.1 = -0.01.
				if ((y - hauteur) * (yPrecedent - hauteur) <= 0)
					if( i==1 || Math.Abs(x-res[i-1,0])>1/24.0)
					{
						res[i, 0] = x;
						res[i++, 1] = y;
					}
				yPrecedent = y;
				dtCourante = dtCourante.AddTicks((long)pasEnTicks);
			}
			res[0, 0] = min;
			res[0, 1] = max;
			return res;
		}

		/// <summary>
		/// Adds a gold line at hauteur across today, plus diamonds and time labels at the crossings
		/// filled in rows 1 to 9. GraphObjList is not cleared here, so labels remain until the next
		/// CreateGraph.
		/// </summary>
		public void AfficherHorizontales(double hauteur)
		{
			double[,] coords =
				calculeIntersections(DateTime.Now.Date, DateTime.Now.Date.AddDays(1), hauteur);
			PointPairList pList = new PointPairList();
			// The two endpoints stretch the line from today's midnight to the next midnight.
			pList.Add(new PointPair(new XDate(DateTime.Now.Date), hauteur));
			pList.Add(new PointPair(new XDate(DateTime.Now.Date.AddDays(1)), hauteur));
			GraphPane myPane = zg1.GraphPane;
			DateTime dt;
			// Rows stay at 0 until they are filled, so the loop stops at the first zero X or after
			// row 9.
			for (int i = 1; i<10 && coords[i, 0] != 0; i++)
			{
				pList.Add(new PointPair(coords[i, 0], hauteur));
				// XDate is a day count from dt0, so this recovers the clock time shown in the
				// label.
				dt = dt0.AddDays(coords[i, 0]);
				TextObj text = new TextObj(dt.ToShortTimeString(), coords[i, 0], hauteur);
				text.Location.AlignH = AlignH.Center;
				text.Location.AlignV = AlignV.Bottom;
				text.FontSpec.Size = 15;
				text.FontSpec.Border.IsVisible = false;
				text.FontSpec.StringAlignment = StringAlignment.Center;
				myPane.GraphObjList.Add(text);
			}
			LineItem myCurve = myPane.AddCurve("", pList, Color.Gold, SymbolType.Diamond);
			// AxisChange is not called, so the scales set by CreateGraph are kept.
			this.Refresh();
		}

		private void FCourbe_Load(object sender, EventArgs e)
		{
			// The first drawing covers one day from dateSelectionnee.
			actualiserCourbe(FPrincipale.dateSelectionnee, FPrincipale.dateSelectionnee.AddDays(1));
		}

		/// <summary>
		/// Text shown when hovering a point: its date, time and height when cbValeurs is checked.
		/// With cbVerticales checked, a vertical line is drawn through the point.
		/// </summary>
		private string MyPointValueHandler(ZedGraphControl control, GraphPane pane, CurveItem curve, int iPt)
		{
			PointPair point = curve[iPt];
			if (cbVerticales.Checked)
			{
				// Removing the previous line before adding the new one leaves at most one vertical
				// on the pane.
				pane.GraphObjList.Remove(verticale);
				// Spans the Y scale as it currently stands, so it reaches from the bottom to the
				// top of the visible chart.
				verticale = new LineObj(Color.Red, point.X, pane.YAxis.Scale.Min, point.X, pane.YAxis.Scale.Max);
				// Behind the curves, or ZedGraph takes the line, not the curve, as the hovered object.
				verticale.ZOrder = ZOrder.E_BehindCurves;
				pane.GraphObjList.Add(verticale);
				control.Invalidate();
			}
			if (!cbValeurs.Checked)
				return "";
			// A fractional X of .75 adds three-quarters of a day, so the time shows 18:00; "00.00"
			// formats 4.5 as 04.50.
			DateTime dt = dt0.AddDays(point.X);
			return dt.ToShortDateString() + " " + dt.ToShortTimeString() + " - " + point.Y.ToString("00.00") + " m";
		}

		private void intervalleToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// FIntervalle receives this form and is shown modeless, so the chart stays usable
			// while it is open.
			FIntervalle fi = new FIntervalle(this);
			fi.Show();
		}

	}
}

/*
 * A Windows Forms window that plots a data log's maximum and minimum readings as a ZedGraph line
 * chart. The constructor copies a timestamp array and a 22-column value table into the form's own
 * arrays. It also stores an inclusive index range and one flag per column, then builds the chart
 * control. When the form loads, Graf_Tes_4 turns each row in the range into one point per column.
 * It adds a curve only for the columns whose flag is set, then rescales and redraws the chart.
 */
using System;
using System.Windows.Forms;   //  Formularios
using ZedGraph;

namespace Power_Control
{
	/// <summary>
	/// Finalidade:
	/// Responsavel pelo Grafico Data Log max e min
	/// </summary>
	public class Graf_Data_Log_Max_Min : System.Windows.Forms.Form
	{
		/// <summary>
		/// First and last row indexes to plot. Both ends are inclusive, so both must lie in
		/// 0..1001, the row count of the copied arrays.
		/// </summary>
		int G_Pri_pos_max_min;
		int G_Ult_pos_max_min;
		/// <summary>
		/// One flag per value column; the number at the end of each name is the column index it
		/// controls in G_Var_Log_max_min and in Graf_Tes_4.
		/// </summary>
		bool G_P_T_S_M_0;
		bool G_P_T_S_m_1;
		bool G_T_S_M_2;
		bool G_T_S_m_3;
		bool G_T_F_A_M_4;
		bool G_T_F_A_m_5;
		bool G_T_F_B_M_6;
		bool G_T_F_B_m_7;
		bool G_T_F_C_M_8;
		bool G_T_F_C_m_9;
		bool G_C_T_B_M_10;
		bool G_C_T_B_m_11;
		bool G_C_T_U_M_12;
		bool G_C_T_U_m_13;
		bool G_C_T_C_M_14;
		bool G_C_T_C_m_15;
		bool G_T_B_M_16;
		bool G_T_B_m_17;
		bool G_T_I_M_18;
		bool G_T_I_m_19;
		bool G_P_T_E_M_20;
		bool G_P_T_E_m_21;

		/// <summary>
		/// Fixed at 1002 rows; the constructor copies exactly this many rows from the caller, and
		/// the plotted range must stay inside it.
		/// </summary>
		DateTime[] G_Data_Buf_max_min = new DateTime[1002];
		/// <summary>
		/// Same 1002 rows as the timestamp array, with 22 columns; column N is drawn as a curve
		/// only when the flag ending in N is true.
		/// </summary>
		double[,] G_Var_Log_max_min = new double[1002, 22];

		private ZedGraph.ZedGraphControl zedGraphControlData_Log_Max_Min;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Recebe os dados do log, a faixa de posicoes a exibir e as curvas selecionadas do grafico
		/// </summary>
		public Graf_Data_Log_Max_Min(DateTime[] Data_Buf_max_min, double[,] Var_Log_max_min,
			int Pri_pos_max_min, int Ult_pos_max_min, bool P_T_S_M_0, bool P_T_S_m_1,
			bool T_S_M_2, bool T_S_m_3, bool T_F_A_M_4, bool T_F_A_m_5,
			bool T_F_B_M_6, bool T_F_B_m_7, bool T_F_C_M_8, bool T_F_C_m_9,
			bool C_T_B_M_10, bool C_T_B_m_11, bool C_T_U_M_12, bool C_T_U_m_13,
			bool C_T_C_M_14, bool C_T_C_m_15, bool T_B_M_16, bool T_B_m_17,
			bool T_I_M_18, bool T_I_m_19, bool P_T_E_M_20, bool P_T_E_m_21
			)
		{

			// The loop body is empty; all copying happens in the iterator clause, which copies all
			// 22 columns and the timestamp of row a before incrementing a. The source arrays
			// therefore need at least 1002 rows and 22 columns, or an IndexOutOfRangeException is
			// thrown. Because DateTime and double are value types, later changes to the caller's
			// arrays do not reach this form.
			for (int a = 0; a < G_Data_Buf_max_min.Length; G_Var_Log_max_min[a, 0] =
				Var_Log_max_min[a, 0], G_Var_Log_max_min[a, 1] =
				Var_Log_max_min[a, 1], G_Var_Log_max_min[a, 2] =
				Var_Log_max_min[a, 2], G_Var_Log_max_min[a, 3] =
				Var_Log_max_min[a, 3], G_Var_Log_max_min[a, 4] =
				Var_Log_max_min[a, 4], G_Var_Log_max_min[a, 5] =
				Var_Log_max_min[a, 5], G_Var_Log_max_min[a, 6] =
				Var_Log_max_min[a, 6], G_Var_Log_max_min[a, 7] =
				Var_Log_max_min[a, 7], G_Var_Log_max_min[a, 8] =
				Var_Log_max_min[a, 8], G_Var_Log_max_min[a, 9] =
				Var_Log_max_min[a, 9], G_Var_Log_max_min[a, 10] =
				Var_Log_max_min[a, 10], G_Var_Log_max_min[a, 11] =
				Var_Log_max_min[a, 11], G_Var_Log_max_min[a, 12] =
				Var_Log_max_min[a, 12], G_Var_Log_max_min[a, 13] =
				Var_Log_max_min[a, 13], G_Var_Log_max_min[a, 14] =
				Var_Log_max_min[a, 14], G_Var_Log_max_min[a, 15] =
				Var_Log_max_min[a, 15], G_Var_Log_max_min[a, 16] =
				Var_Log_max_min[a, 16], G_Var_Log_max_min[a, 17] =
				Var_Log_max_min[a, 17], G_Var_Log_max_min[a, 18] =
				Var_Log_max_min[a, 18], G_Var_Log_max_min[a, 19] =
				Var_Log_max_min[a, 19], G_Var_Log_max_min[a, 20] =
				Var_Log_max_min[a, 20], G_Var_Log_max_min[a, 21] =
				Var_Log_max_min[a, 21], G_Data_Buf_max_min[a] = Data_Buf_max_min[a], a++) ;

			// No range check is made here; an out-of-range index surfaces only when Graf_Tes_4
			// reads the arrays. If the first index is greater than the last, the loop there adds
			// no points and every curve is empty.
			G_Pri_pos_max_min = Pri_pos_max_min;
			G_Ult_pos_max_min = Ult_pos_max_min;

			// These values are read only in Graf_Tes_4, so changing them after the form has loaded
			// has no effect on the chart already drawn.
			G_P_T_S_M_0 = P_T_S_M_0;
			G_P_T_S_m_1 = P_T_S_m_1;
			G_T_S_M_2 = T_S_M_2;
			G_T_S_m_3 = T_S_m_3;
			G_T_F_A_M_4 = T_F_A_M_4;
			G_T_F_A_m_5 = T_F_A_m_5;
			G_T_F_B_M_6 = T_F_B_M_6;
			G_T_F_B_m_7 = T_F_B_m_7;
			G_T_F_C_M_8 = T_F_C_M_8;
			G_T_F_C_m_9 = T_F_C_m_9;
			G_C_T_B_M_10 = C_T_B_M_10;
			G_C_T_B_m_11 = C_T_B_m_11;
			G_C_T_U_M_12 = C_T_U_M_12;
			G_C_T_U_m_13 = C_T_U_m_13;
			G_C_T_C_M_14 = C_T_C_M_14;
			G_C_T_C_m_15 = C_T_C_m_15;
			G_T_B_M_16 = T_B_M_16;
			G_T_B_m_17 = T_B_m_17;
			G_T_I_M_18 = T_I_M_18;
			G_T_I_m_19 = T_I_m_19;
			G_P_T_E_M_20 = P_T_E_M_20;
			G_P_T_E_m_21 = P_T_E_m_21;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Funcao responsavel pela criacao do grafico de linhas do Data Log max e min
		/// </summary>
		public void Graf_Tes_4()
		{
			// The control is created in InitializeComponent, which the constructor runs, so this
			// method must not be called before construction finishes.
			GraphPane myPane = this.zedGraphControlData_Log_Max_Min.GraphPane;

			myPane.Title.Text = "Data Log - Maxímo e Minimo";
			myPane.XAxis.Title.Text = "Data - Hora";
			myPane.YAxis.Title.Text = "";

			myPane.Title.FontSpec.Size = 16;
			myPane.XAxis.Title.FontSpec.Size = 11;
			myPane.YAxis.Title.FontSpec.Size = 11;
			myPane.XAxis.Scale.FontSpec.Size = 10;
			myPane.YAxis.Scale.FontSpec.Size = 10;
			// The legend gets a smaller font than the axes because up to 22 entries may have to
			// fit in it.
			myPane.Legend.FontSpec.Size = 8.115f;

			// Set the curves

			PointPairList list_a = new PointPairList();
			// List letters follow column order: list_a holds column 0, list_b column 1, and so on
			// up to list_v for column 21.
			PointPairList list_b = new PointPairList();
			PointPairList list_c = new PointPairList();
			PointPairList list_d = new PointPairList();
			PointPairList list_e = new PointPairList();
			PointPairList list_f = new PointPairList();
			PointPairList list_g = new PointPairList();
			PointPairList list_h = new PointPairList();
			PointPairList list_i = new PointPairList();
			PointPairList list_j = new PointPairList();
			PointPairList list_k = new PointPairList();
			PointPairList list_l = new PointPairList();
			PointPairList list_m = new PointPairList();
			PointPairList list_n = new PointPairList();
			PointPairList list_o = new PointPairList();
			PointPairList list_p = new PointPairList();
			PointPairList list_q = new PointPairList();
			PointPairList list_r = new PointPairList();
			PointPairList list_s = new PointPairList();
			PointPairList list_t = new PointPairList();
			PointPairList list_u = new PointPairList();
			PointPairList list_v = new PointPairList();


			{

				// Both ends are inclusive: with a first index of 10 and a last index of 12, rows
				// 10, 11 and 12 give three points to each list.
				for (int a = G_Pri_pos_max_min; a <= G_Ult_pos_max_min; a++)
				{
					// XDate converts the timestamp into the double day value that ZedGraph's date
					// axis expects. All 22 columns of a row share this x, so their points line up
					// vertically.
					double x = (double)new ZedGraph.XDate(G_Data_Buf_max_min[a]);

					// All 22 lists are filled for every row whatever the flags say; the flags
					// below only decide which lists become curves.
					list_a.Add(x, G_Var_Log_max_min[a, 0]);
					list_b.Add(x, G_Var_Log_max_min[a, 1]);
					list_c.Add(x, G_Var_Log_max_min[a, 2]);
					list_d.Add(x, G_Var_Log_max_min[a, 3]);
					list_e.Add(x, G_Var_Log_max_min[a, 4]);
					list_f.Add(x, G_Var_Log_max_min[a, 5]);
					list_g.Add(x, G_Var_Log_max_min[a, 6]);
					list_h.Add(x, G_Var_Log_max_min[a, 7]);
					list_i.Add(x, G_Var_Log_max_min[a, 8]);
					list_j.Add(x, G_Var_Log_max_min[a, 9]);
					list_k.Add(x, G_Var_Log_max_min[a, 10]);
					list_l.Add(x, G_Var_Log_max_min[a, 11]);
					list_m.Add(x, G_Var_Log_max_min[a, 12]);
					list_n.Add(x, G_Var_Log_max_min[a, 13]);
					list_o.Add(x, G_Var_Log_max_min[a, 14]);
					list_p.Add(x, G_Var_Log_max_min[a, 15]);
					list_q.Add(x, G_Var_Log_max_min[a, 16]);
					list_r.Add(x, G_Var_Log_max_min[a, 17]);
					list_s.Add(x, G_Var_Log_max_min[a, 18]);
					list_t.Add(x, G_Var_Log_max_min[a, 19]);
					list_u.Add(x, G_Var_Log_max_min[a, 20]);
					list_v.Add(x, G_Var_Log_max_min[a, 21]);

				}

				// One variable is reused for every curve, since each curve is only needed long
				// enough to set its symbol fill.
				LineItem Curve;

				// Curves are added in column order, so the legend lists the selected columns by
				// ascending index. Even-numbered columns get white-filled symbols, while
				// odd-numbered ones are filled with their line color. This lets a max/min pair
				// share a symbol shape yet stay distinguishable.
				if (G_P_T_S_M_0)
				{
					Curve = myPane.AddCurve("Pot. Saída Max(W)", list_a, System.Drawing.Color.Green,
						SymbolType.Diamond);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White);
				}

				if (G_P_T_S_m_1)
				{
					Curve = myPane.AddCurve("Pot. Saída Min(W)", list_b, System.Drawing.Color.Cyan,
						SymbolType.Diamond);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.Cyan);
				}

				if (G_T_S_M_2)
				{
					Curve = myPane.AddCurve("Tensão Saída Max(V)", list_c, System.Drawing.Color.Red,
						SymbolType.Circle);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White);
				}

				if (G_T_S_m_3)
				{
					Curve = myPane.AddCurve("Tensão Saída Min(V)", list_d, System.Drawing.Color.CadetBlue,
						SymbolType.Circle);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.CadetBlue);
				}

				if (G_T_F_A_M_4)
				{
					Curve = myPane.AddCurve("Fase - A Max(V)", list_e, System.Drawing.Color.DarkSalmon,
						SymbolType.Square);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White); //-> Branco
				}

				if (G_T_F_A_m_5)
				{
					Curve = myPane.AddCurve("Fase - A Min(V)", list_f, System.Drawing.Color.BlueViolet,
						SymbolType.Square);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.BlueViolet);
				}

				if (G_T_F_B_M_6)
				{
					Curve = myPane.AddCurve("Fase - B Max(V)", list_g, System.Drawing.Color.Blue,
						SymbolType.Triangle);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White); //-> Branco
				}

				if (G_T_F_B_m_7)
				{
					Curve = myPane.AddCurve("Fase - B Min(V)", list_h, System.Drawing.Color.Chartreuse,
						SymbolType.Triangle);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.Chartreuse);
				}

				if (G_T_F_C_M_8)
				{
					Curve = myPane.AddCurve("Fase - C Max(V)", list_i, System.Drawing.Color.Yellow,
						SymbolType.TriangleDown);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White); //-> Branco
				}

				if (G_T_F_C_m_9)
				{
					Curve = myPane.AddCurve("Fase - C Min(V)", list_j, System.Drawing.Color.DarkSlateBlue,
						SymbolType.TriangleDown);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.DarkSlateBlue);
				}

				if (G_C_T_B_M_10)
				{
					Curve = myPane.AddCurve("Corrente Bat. Max(A)", list_k, System.Drawing.Color.Black,
						SymbolType.Plus);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White); //-> Branco    
				}

				if (G_C_T_B_m_11)
				{
					Curve = myPane.AddCurve("Corrente Bat. Min(A)", list_l, System.Drawing.Color.Orchid,
						SymbolType.Plus);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.Orchid);
				}

				if (G_C_T_U_M_12)
				{
					Curve = myPane.AddCurve("Corrente URs Max(A)", list_m, System.Drawing.Color.Orange,
						SymbolType.Star);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White); //-> Branco    
				}

				if (G_C_T_U_m_13)
				{
					Curve = myPane.AddCurve("Corrente URs Min(A)", list_n, System.Drawing.Color.Indigo,
						SymbolType.Star);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.Indigo);
				}

				if (G_C_T_C_M_14)
				{
					Curve = myPane.AddCurve("Corrente Consu. Max(A)", list_o, System.Drawing.Color.Violet,
						SymbolType.TriangleDown);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White); //-> Branco
				}

				if (G_C_T_C_m_15)
				{
					Curve = myPane.AddCurve("Corrente Consu. Min(A)", list_p, System.Drawing.Color.Khaki,
						SymbolType.TriangleDown);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.Khaki);
				}

				if (G_T_B_M_16)
				{
					Curve = myPane.AddCurve("Temp. Bat Max(ºC)", list_q, System.Drawing.Color.Pink,
						SymbolType.XCross);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White); //-> Branco
				}

				if (G_T_B_m_17)
				{
					Curve = myPane.AddCurve("Temp. Bat Min(ºC)", list_r, System.Drawing.Color.DarkOrchid,
						SymbolType.XCross);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.DarkOrchid);
				}

				if (G_T_I_M_18)
				{
					Curve = myPane.AddCurve("Temp. Interna Max(ºC)", list_s, System.Drawing.Color.Brown,
						SymbolType.Diamond);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White); //-> Branco
				}

				if (G_T_I_m_19)
				{
					Curve = myPane.AddCurve("Temp. Interna Min(ºC)", list_t, System.Drawing.Color.DarkTurquoise,
						SymbolType.Diamond);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.DarkTurquoise);
				}

				if (G_P_T_E_M_20)
				{
					Curve = myPane.AddCurve("Pot. Entrada Max(W)", list_u, System.Drawing.Color.LightGreen,
						SymbolType.Default);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.White); //-> Branco
				}

				if (G_P_T_E_m_21)
				{
					Curve = myPane.AddCurve("Pot. Entrada Min(W)", list_v, System.Drawing.Color.PowderBlue,
						SymbolType.Default);
					Curve.Symbol.Fill = new Fill(System.Drawing.Color.PowderBlue);
				}

				// Show the x axis grid
				myPane.XAxis.MajorGrid.IsVisible = true;

				// Keeps tick marks on the left axis only, so none are drawn on the chart's right
				// edge.
				myPane.YAxis.MajorTic.IsOpposite = false;
				myPane.YAxis.MinorTic.IsOpposite = false;
				// Display the Y axis grid lines
				myPane.YAxis.MajorGrid.IsZeroLine = false;
				myPane.YAxis.MajorGrid.IsVisible = true;

				// Align the Y axis labels so they are flush to the axis
				myPane.YAxis.Scale.Align = AlignP.Inside;

				// Show the point value as a tooltip
				this.zedGraphControlData_Log_Max_Min.IsShowPointValues = true;

				// Date handling:
				myPane.XAxis.Type = AxisType.Date;
				// Tilts the date-time labels by 30 degrees so long timestamps do not overlap along
				// the x axis.
				myPane.XAxis.Scale.FontSpec.Angle = 30;

				// Fill the pane background with a color gradient
				myPane.Fill = new Fill(System.Drawing.Color.WhiteSmoke,
					System.Drawing.Color.SkyBlue, 30.0F);

				// Fill the chart background with a gradient
				myPane.Chart.Fill = new Fill(System.Drawing.Color.White,
					System.Drawing.Color.LightGray, 45.0F);

				// AxisChange recalculates the axis ranges from the curves just added and must
				// follow the last AddCurve; Invalidate then asks the control to repaint. The
				// second AxisChange repeats the scale calculation after the repaint request.
				zedGraphControlData_Log_Max_Min.AxisChange();

				zedGraphControlData_Log_Max_Min.Invalidate();

				zedGraphControlData_Log_Max_Min.AxisChange();

			}

		}

		/// <summary>
		/// Wired to the form's Load event in InitializeComponent, so the chart is built once, when
		/// the form is first shown. Calling Graf_Tes_4 again would append a second set of curves,
		/// because the pane is never cleared.
		/// </summary>
		private void Graf_Data_Log_Max_Min_Load(object sender, System.EventArgs e)
		{
			Graf_Tes_4();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true; on the finalizer path
			// only the base class cleanup runs.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Always reached, so the base Form releases its own window and child controls on both
			// paths.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Graf_Data_Log_Max_Min));
			this.zedGraphControlData_Log_Max_Min = new ZedGraph.ZedGraphControl();
			this.SuspendLayout();
			// 
			// zedGraphControlData_Log_Max_Min
			// 
			this.zedGraphControlData_Log_Max_Min.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.zedGraphControlData_Log_Max_Min.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.zedGraphControlData_Log_Max_Min.Location = new System.Drawing.Point(12, 12);
			this.zedGraphControlData_Log_Max_Min.Name = "zedGraphControlData_Log_Max_Min";
			this.zedGraphControlData_Log_Max_Min.ScrollGrace = 0;
			this.zedGraphControlData_Log_Max_Min.ScrollMaxX = 0;
			this.zedGraphControlData_Log_Max_Min.ScrollMaxY = 0;
			this.zedGraphControlData_Log_Max_Min.ScrollMaxY2 = 0;
			this.zedGraphControlData_Log_Max_Min.ScrollMinX = 0;
			this.zedGraphControlData_Log_Max_Min.ScrollMinY = 0;
			this.zedGraphControlData_Log_Max_Min.ScrollMinY2 = 0;
			this.zedGraphControlData_Log_Max_Min.Size = new System.Drawing.Size(856, 610);
			this.zedGraphControlData_Log_Max_Min.TabIndex = 1;
			// 
			// Graf_Data_Log_Max_Min
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(880, 634);
			this.Controls.Add(this.zedGraphControlData_Log_Max_Min);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Graf_Data_Log_Max_Min";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " ---- Gráfico Data Log Max e Min do Sistema ----";
			this.Load += new System.EventHandler(this.Graf_Data_Log_Max_Min_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Shows a battery test log as a ZedGraph chart in a fixed-size window. On load, an index from 0 to
 * 9 writes an EEPROM read request into shared Var_Global fields and disables the form, while a 50
 * ms timer advances a progress bar. When Var_Global.InOUTcontrol reaches 0 and ErroLoad is still
 * 0, the timer stops, re-enables the form and builds the chart from the byte array
 * Var_Global.INLog_Bat. On ErroLoad, or when the first log record holds no data, it shows a
 * message and closes. Two further drawing methods plot fixed sample points instead of the log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace Power_Control
{
	/// <summary>
	/// Form holding the chart control, the polling timer and the progress bar. Construct it with
	/// the index that picks the EEPROM block, then show it so the Load handler starts the read.
	/// </summary>
	public class Graf_Bat : System.Windows.Forms.Form
	{

		/// <summary>
		/// Appended to the chart title by Graf_Det_Bat_2 after the battery description label.
		/// </summary>
		private string Desc_Tabela;
		/// <summary>
		/// Start and end texts placed in the X-axis title by Graf_Det_Bat_2. They are stored as
		/// given and not parsed.
		/// </summary>
		private string Data_Temp_Ini;
		private string Data_Temp_Fim;
		/// <summary>
		/// Selects the EEPROM block in Graf_Bat_Load: 0 to 9 map to middle address bytes 64 to 73.
		/// Any other value sets up no read, leaves the timer off and keeps the form enabled.
		/// </summary>
		private int Posi_Graf;
		
		private ZedGraph.ZedGraphControl zedGraphControlGraf_Bat;
		private System.Windows.Forms.Timer timerCarre_Graf;
		private System.Windows.Forms.ProgressBar progressBarCarre;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only stores the arguments. The read starts in the Load handler once the form is shown.
		/// </summary>
		public Graf_Bat( string Desc, string DT_IN, string DT_FI, int Posi )
		{
			Desc_Tabela	= Desc;
			Data_Temp_Ini	= DT_IN;
			Data_Temp_Fim	= DT_FI;
			Posi_Graf		= Posi;
			InitializeComponent();
		}

		
		/// <summary>
		/// Builds a three-axis layout: voltage on the left Y axis, current on Y2, and temperature
		/// on an extra Y axis added to the pane's axis list.
		/// </summary>
		public void Graf_Det_Bat()
		{

			GraphPane pane = zedGraphControlGraf_Bat.GraphPane;

			pane.Title.Text = "Resultado do Teste de Bateria";
			pane.XAxis.Title.Text = "Tempo (Minutos)"; 
			pane.YAxis.Title.Text = "Tensão ( V )";
			pane.Y2Axis.Title.Text = "Corrente ( A )";
	
			PointPairList listTensao = new PointPairList();
			PointPairList listCorrente = new PointPairList();
			PointPairList listTemp = new PointPairList();
			
			// Bytes 2 and 3 of the first record are read as a big-endian 16-bit value. A value of
			// 0 or 65535 counts as no data and takes the else branch.
			if( ( Convert.ToInt32( Var_Global.INLog_Bat[2] ) * 256 + Convert.ToInt32( Var_Global.INLog_Bat[3] ) ) > 0 && ( Convert.ToInt32( Var_Global.INLog_Bat[2] ) * 256 + Convert.ToInt32( Var_Global.INLog_Bat[3] ) ) < 65535 )
			{
				int cont_aux = 0;
				while( cont_aux < Var_Global.INLog_Bat.Length )
				{
					if( ( Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 2] ) * 256 + Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 3] ) ) > 0 && ( Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 2] ) * 256 + Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 3] ) ) < 65535 )
					{
						double soma_vol  = Convert.ToDouble( Convert.ToDouble( Var_Global.INLog_Bat[cont_aux] ) * 256 + Convert.ToDouble( Var_Global.INLog_Bat[cont_aux + 1] ) );
						double soma_temp = Convert.ToDouble( ( Convert.ToDouble( Var_Global.INLog_Bat[cont_aux + 2] ) * 256 + Convert.ToDouble( Var_Global.INLog_Bat[cont_aux + 3] ) ) / 10 );
						double soma_cor  = Convert.ToDouble( Convert.ToDouble( Var_Global.INLog_Bat[cont_aux + 4] ) * 256 + Convert.ToDouble( Var_Global.INLog_Bat[cont_aux + 5] ) );
						double cor_aux   = Convert.ToDouble( Convert.ToDouble( Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 6] & 0x7F ) ) );
						int bit_aux   	 = Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 6] & 0x80 );
						if( bit_aux != 0 )
						{
							cor_aux = cor_aux * (-1);
						}
						cont_aux = cont_aux + 8;
					}
					else
					{
						cont_aux = Var_Global.INLog_Bat.Length;
					}
				}

				LineItem myCurve = pane.AddCurve("Tensão", listTensao, Color.Red, SymbolType.Circle );
				myCurve.Symbol.Fill = new Fill( Color.White );

				myCurve = pane.AddCurve("Corrente", listCorrente, Color.Blue, SymbolType.None );
				myCurve.Symbol.Fill = new Fill( Color.White );
				// IsY2Axis moves the current curve onto the right-hand axis titled above.
				myCurve.IsY2Axis = true;

				myCurve = pane.AddCurve( "Temperatura", listTemp, Color.BlueViolet, SymbolType.Square );
				myCurve.Symbol.Fill = new Fill( Color.White );
				// YAxisIndex 1 points at the second entry of pane.YAxisList, the temperature axis
				// added below. The index is looked up when the chart scales and draws, so setting
				// it before the Add works.
				myCurve.YAxisIndex = 1;
	
				pane.XAxis.MajorGrid.IsVisible = true;
				pane.YAxis.Scale.FontSpec.FontColor = Color.Red;
				pane.YAxis.Title.FontSpec.FontColor = Color.Red;
				pane.YAxis.MajorTic.IsOpposite = false;
				pane.YAxis.MinorTic.IsOpposite = false;			
				pane.YAxis.MajorGrid.IsZeroLine = false;
				pane.Y2Axis.IsVisible = true;
				pane.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
				pane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;
				pane.Y2Axis.MajorTic.IsOpposite = false;
				pane.Y2Axis.MinorTic.IsOpposite = false;
				pane.Y2Axis.MajorGrid.IsVisible = true;
				pane.Y2Axis.MajorGrid.IsZeroLine = false;
	

// ******** Cria o eixo Y da temperatura ********************
				YAxis yAxis2 = new YAxis( "Temperatura ( ºC )" );
				// Added after the pane's default Y axis, so it becomes index 1 in YAxisList. Its
				// ticks are drawn outward and not repeated on the opposite edge.
				pane.YAxisList.Add( yAxis2 );
				yAxis2.Scale.FontSpec.FontColor = Color.BlueViolet;
				yAxis2.Title.FontSpec.FontColor = Color.BlueViolet;
				yAxis2.Color = Color.BlueViolet;
				yAxis2.MajorTic.IsInside = false;
				yAxis2.MinorTic.IsInside = false;
				yAxis2.MajorTic.IsOpposite = false;
				yAxis2.MinorTic.IsOpposite = false;
				yAxis2.MajorGrid.IsZeroLine = false;
	

				pane.Fill = new Fill(Color.WhiteSmoke, Color.DarkSeaGreen, 0f);
				pane.Chart.Fill = new Fill(Color.White, Color.LightGray, 45.0f);

				zedGraphControlGraf_Bat.IsShowPointValues = true;
				// AxisChange recomputes axis ranges from the curves now attached, so it must run
				// after they are added. Invalidate then repaints the control with the new scales.
				zedGraphControlGraf_Bat.AxisChange();
				zedGraphControlGraf_Bat.Invalidate();
				zedGraphControlGraf_Bat.Visible = true;
			}
			else
			{

				// **** Sem dados no log entao dispara a menssagem: ***
				timerCarre_Graf.Enabled  = false;
				// The low two bits of INreportConfigUS[26] (0 to 3) select the message variant
				// from Func_msg. The timer is already stopped, so no tick runs while the box is
				// open.
				MessageBox.Show( Func_msg.Msg_Nenhum_Param( Convert.ToInt32( Var_Global.INreportConfigUS[26] & 0x03 ) ), "Power Control" );
				// **** Fecha a janela do grafico  ***
				Close();
			}

		}




		/// <summary>
		/// Plots the log with all curves on one shared Y axis and adds the description and the
		/// start and end texts to the titles. Each 8-byte record gives one X value and three Y
		/// values. The walk ends at the first record whose bytes 2-3 read 0 or 65535, or when the
		/// index reaches the array length.
		/// </summary>
		public void Graf_Det_Bat_2()
		{

			GraphPane pane = zedGraphControlGraf_Bat.GraphPane;

			pane.Title.Text = "Resultado do Teste de Bateria" + "\nDescrição da Bat.  " + Desc_Tabela;
			pane.XAxis.Title.Text = "Tempo (Minutos)" + "\nInicio " + Data_Temp_Ini + "  ---   Fim " + Data_Temp_Fim;
			pane.YAxis.Title.Text = "Parâmetros";
	
			PointPairList listTensao = new PointPairList();
			PointPairList listCorrente = new PointPairList();
			PointPairList listTemp = new PointPairList();
			
			// Same first-record check as Graf_Det_Bat. When it fails, nothing is plotted and the
			// form closes.
			if( ( Convert.ToInt32( Var_Global.INLog_Bat[2] ) * 256 + Convert.ToInt32( Var_Global.INLog_Bat[3] ) ) > 0 && ( Convert.ToInt32( Var_Global.INLog_Bat[2] ) * 256 + Convert.ToInt32( Var_Global.INLog_Bat[3] ) ) < 65535 )
			{
				int cont_aux = 0;
				while( cont_aux < Var_Global.INLog_Bat.Length )
				{
					// Applies the same test to the current record. A value of 0 or 65535 ends the
					// walk by pushing cont_aux to the array length.
					if( ( Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 2] ) * 256 + Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 3] ) ) > 0 && ( Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 2] ) * 256 + Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 3] ) ) < 65535 )
					{
						// Bytes 0-1, big-endian, give the X value shared by all three points of
						// this record.
						double soma_vol  = Convert.ToDouble( Convert.ToDouble( Var_Global.INLog_Bat[cont_aux] ) * 256 + Convert.ToDouble( Var_Global.INLog_Bat[cont_aux + 1] ) );
						// Bytes 2-3 are divided by 10 in double arithmetic, so 0x02,0x0D gives 525
						// / 10 = 52.5.
						double soma_temp = Convert.ToDouble( ( Convert.ToDouble( Var_Global.INLog_Bat[cont_aux + 2] ) * 256 + Convert.ToDouble( Var_Global.INLog_Bat[cont_aux + 3] ) ) / 10 );
						// Bytes 4-5 are taken as an unsigned big-endian value with no scaling.
						double soma_cor  = Convert.ToDouble( Convert.ToDouble( Var_Global.INLog_Bat[cont_aux + 4] ) * 256 + Convert.ToDouble( Var_Global.INLog_Bat[cont_aux + 5] ) );
						// Byte 6 is sign-magnitude: the low seven bits give the size and bit 7 the
						// sign. So 0x9B gives 27, and with bit 7 set the result is -27. Byte 7 of
						// the record is not read.
						double cor_aux   = Convert.ToDouble( Convert.ToDouble( Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 6] & 0x7F ) ) );
						int bit_aux   	 = Convert.ToInt32( Var_Global.INLog_Bat[cont_aux + 6] & 0x80 );
						if( bit_aux != 0 )
						{
							cor_aux = cor_aux * (-1);
						}
	

						// For example, the record 00 03 02 0D 00 0F 9B xx adds (3, 52.5) to
						// listTensao, (3, 15) to listCorrente and (3, -27) to listTemp.
						listTensao.Add( soma_vol, soma_temp );
						listCorrente.Add( soma_vol, soma_cor );
						listTemp.Add( soma_vol, cor_aux );
						// Steps to the next record, which starts 8 bytes later.
						cont_aux = cont_aux + 8;
					}
					else
					{
						cont_aux = Var_Global.INLog_Bat.Length;
					}
				}

				LineItem myCurve = pane.AddCurve("Tensão (V)", listTensao, Color.Red, SymbolType.Circle );
				myCurve.Symbol.Fill = new Fill( Color.White );

				myCurve = pane.AddCurve("Corrente (A)", listCorrente, Color.Blue, SymbolType.None );
				myCurve.Symbol.Fill = new Fill( Color.White );

				// Unlike Graf_Det_Bat, no Y2 or extra axis is assigned here, so all three curves
				// are drawn against one scale.
				myCurve = pane.AddCurve( "Temperatura (ºC)", listTemp, Color.Green, SymbolType.Square );
				myCurve.Symbol.Fill = new Fill( Color.White );
	
				pane.XAxis.MajorGrid.IsVisible = true;
				pane.YAxis.MajorTic.IsOpposite = false;
				pane.YAxis.MinorTic.IsOpposite = false;			
				pane.YAxis.MajorGrid.IsZeroLine = false;
				pane.YAxis.MajorGrid.IsVisible = true;
				pane.YAxis.Scale.Align = AlignP.Inside;
				// Fixes the lower bound at -10. AxisChange then sets only the upper range from the
				// data.
				pane.YAxis.Scale.Min = -10;

		
				pane.Fill = new Fill(Color.WhiteSmoke, Color.DarkSeaGreen, 0f);
				pane.Chart.Fill = new Fill(Color.White, Color.LightGray, 45.0f);

				zedGraphControlGraf_Bat.IsShowPointValues = true;
				zedGraphControlGraf_Bat.AxisChange();
				zedGraphControlGraf_Bat.Invalidate();
				zedGraphControlGraf_Bat.Visible = true;
			}
			else
			{

				// **** Sem dados no log entao dispara a menssagem: ***
				timerCarre_Graf.Enabled  = false;
				MessageBox.Show( Func_msg.Msg_Nenhum_Param( Convert.ToInt32( Var_Global.INreportConfigUS[26] & 0x03 ) ), "Power Control" );
				// **** Fecha a janela do grafico  ***
				Close();
			}

		}



		/// <summary>
		/// Draws the three-axis layout of Graf_Det_Bat from ten fixed points with X from 0 to 30,
		/// using smoothed, gradient-filled lines. It reads no shared state and has no empty-data
		/// branch.
		/// </summary>
		public void Graf_Det_Bat_3()
		{

			GraphPane pane = zedGraphControlGraf_Bat.GraphPane;

			pane.Title.Text = "Resultado do Teste de Bateria";
			pane.XAxis.Title.Text = "Tempo (Minutos)"; 
			pane.YAxis.Title.Text = "Tensão ( V )";
			pane.Y2Axis.Title.Text = "Corrente ( A )";
	
			PointPairList listTensao = new PointPairList();
			PointPairList listCorrente = new PointPairList();
			PointPairList listTemp = new PointPairList();
			
			// Each group of three adds the same X value to all three lists, so the curves line up
			// point for point.
			listTensao.Add(  0, 54 );
			listCorrente.Add( 0, 15 );
			listTemp.Add( 0, 27 );

			listTensao.Add(  3, 52.9 );
			listCorrente.Add( 3, 14.9 );
			listTemp.Add( 3, 27 );

			listTensao.Add(  9, 52.0 );
			listCorrente.Add( 9, 14.8 );
			listTemp.Add( 9, 27 );

			listTensao.Add( 12, 51.6 );
			listCorrente.Add( 12, 14.8 );
			listTemp.Add( 12, 27 );

			listTensao.Add( 15, 51.4 );
			listCorrente.Add( 15, 14.7 );
			listTemp.Add( 15, 26 );

			listTensao.Add( 18, 51.1 );
			listCorrente.Add( 18, 14.5 );
			listTemp.Add( 18, 26 );

			listTensao.Add( 21, 50.9 );
			listCorrente.Add( 21, 14.5 );
			listTemp.Add( 21, 26 );

			listTensao.Add( 24, 50.7 );
			listCorrente.Add( 24, 14.5 );
			listTemp.Add( 24, 26 );

			listTensao.Add( 27, 50.6 );
			listCorrente.Add( 27, 14.4 );
			listTemp.Add( 27, 25 );
			
			listTensao.Add( 30, 50.5  );
			listCorrente.Add( 30, 14.4 );
			listTemp.Add( 30, 25 );

			LineItem myCurve = pane.AddCurve("Tensão", listTensao, Color.Red, SymbolType.Circle );
			myCurve.Line.Width = 1.5F;
			myCurve.Line.IsSmooth = true;
			// SmoothTension 0.6 sets how far the smoothed line bends between points. The fill is a
			// 90-degree gradient from white to the given colour.
			myCurve.Line.SmoothTension = 0.6F;
			myCurve.Line.Fill = new Fill( Color.White, Color.FromArgb( 60, 190, 50 ), 90F );
			myCurve.Symbol.Fill = new Fill( Color.White );

			myCurve = pane.AddCurve("Corrente", listCorrente, Color.Blue, SymbolType.None );
			myCurve.Line.Width = 1.5F;
			myCurve.Line.IsSmooth = true;
			myCurve.Line.SmoothTension = 0.6F;
			myCurve.Line.Fill = new Fill( Color.White, Color.FromArgb( 10, 150, 100 ), 90F );
			myCurve.Symbol.Fill = new Fill( Color.White );
			myCurve.IsY2Axis = true;

			myCurve = pane.AddCurve( "Temperatura", listTemp, Color.Green, SymbolType.Square );
			myCurve.Line.Width = 1.5F;
			myCurve.Line.IsSmooth = true;
			myCurve.Line.SmoothTension = 0.6F;
			myCurve.Line.Fill = new Fill( Color.White, Color.FromArgb( 60, 100, 90 ), 90F );
			myCurve.Symbol.Fill = new Fill( Color.White );
			// Index 1 resolves to yAxis2 once it is added to YAxisList below.
			myCurve.YAxisIndex = 1;
	
			pane.XAxis.MajorGrid.IsVisible = true;
			pane.YAxis.Scale.FontSpec.FontColor = Color.Red;
			pane.YAxis.Title.FontSpec.FontColor = Color.Red;
			pane.YAxis.MajorTic.IsOpposite = false;
			pane.YAxis.MinorTic.IsOpposite = false;			
			pane.YAxis.MajorGrid.IsZeroLine = false;
			pane.Y2Axis.IsVisible = true;
			pane.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
			pane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;
			pane.Y2Axis.MajorTic.IsOpposite = false;
			pane.Y2Axis.MinorTic.IsOpposite = false;
			pane.Y2Axis.MajorGrid.IsVisible = true;
			pane.Y2Axis.MajorGrid.IsZeroLine = false;
	

// ******** Cria o eixo Y da temperatura ********************
			YAxis yAxis2 = new YAxis( "Temperatura ( ºC )" );
			pane.YAxisList.Add(yAxis2);
			yAxis2.Scale.FontSpec.FontColor = Color.Green;
			yAxis2.Title.FontSpec.FontColor = Color.Green;
			yAxis2.Color = Color.Green;
			yAxis2.MajorTic.IsInside = false;
			yAxis2.MinorTic.IsInside = false;
			yAxis2.MajorTic.IsOpposite = false;
			yAxis2.MinorTic.IsOpposite = false;
			yAxis2.MajorGrid.IsZeroLine = false;
	

			
			pane.Fill = new Fill(Color.WhiteSmoke, Color.Lavender, 0F );
			pane.Chart.Fill = new Fill(Color.White, Color.LightGray, 45.0f);

			zedGraphControlGraf_Bat.IsShowPointValues = true;
			zedGraphControlGraf_Bat.AxisChange();
			zedGraphControlGraf_Bat.Invalidate();
			zedGraphControlGraf_Bat.Visible = true;
		}



		/// <summary>
		/// Plots the same fixed points as Graf_Det_Bat_3 on one shared Y axis, matching the layout
		/// of Graf_Det_Bat_2 but without the description or dates. The pane background keeps its
		/// default fill here.
		/// </summary>
		public void Graf_Det_Bat_4()
		{

			GraphPane pane = zedGraphControlGraf_Bat.GraphPane;

			pane.Title.Text = "Resultado do Teste de Bateria";
			pane.XAxis.Title.Text = "Tempo (Minutos)";
			pane.YAxis.Title.Text = "Parâmetros";
	
			PointPairList listTensao = new PointPairList();
			PointPairList listCorrente = new PointPairList();
			PointPairList listTemp = new PointPairList();
			
			listTensao.Add(  0, 54 );
			listCorrente.Add( 0, 15 );
			listTemp.Add( 0, 27 );

			listTensao.Add(  3, 52.9 );
			listCorrente.Add( 3, 14.9 );
			listTemp.Add( 3, 27 );

			listTensao.Add(  9, 52.0 );
			listCorrente.Add( 9, 14.8 );
			listTemp.Add( 9, 27 );

			listTensao.Add( 12, 51.6 );
			listCorrente.Add( 12, 14.8 );
			listTemp.Add( 12, 27 );

			listTensao.Add( 15, 51.4 );
			listCorrente.Add( 15, 14.7 );
			listTemp.Add( 15, 26 );

			listTensao.Add( 18, 51.1 );
			listCorrente.Add( 18, 14.5 );
			listTemp.Add( 18, 26 );

			listTensao.Add( 21, 50.9 );
			listCorrente.Add( 21, 14.5 );
			listTemp.Add( 21, 26 );

			listTensao.Add( 24, 50.7 );
			listCorrente.Add( 24, 14.5 );
			listTemp.Add( 24, 26 );

			listTensao.Add( 27, 50.6 );
			listCorrente.Add( 27, 14.4 );
			listTemp.Add( 27, 25 );
			
			listTensao.Add( 30, 50.5 );
			listCorrente.Add( 30, 14.4 );
			listTemp.Add( 30, 25 );

			LineItem myCurve = pane.AddCurve("Tensão (V)", listTensao, Color.Red, SymbolType.Circle );
			myCurve.Symbol.Fill = new Fill( Color.White );

			
			myCurve = pane.AddCurve("Corrente (A)", listCorrente, Color.Blue, SymbolType.None );
			myCurve.Symbol.Fill = new Fill( Color.White );
			

			myCurve = pane.AddCurve( "Temperatura (ºC)", listTemp, Color.Green, SymbolType.Square );
			myCurve.Symbol.Fill = new Fill( Color.White );
	
			pane.XAxis.MajorGrid.IsVisible = true;
			pane.YAxis.MajorTic.IsOpposite = false;
			pane.YAxis.MinorTic.IsOpposite = false;			
			pane.YAxis.MajorGrid.IsZeroLine = false;
			pane.YAxis.MajorGrid.IsVisible = true;
			pane.YAxis.Scale.Align = AlignP.Inside;
			pane.YAxis.Scale.Min = -10;

		
			pane.Chart.Fill = new Fill(Color.White, Color.LightGray, 45.0f);

			zedGraphControlGraf_Bat.IsShowPointValues = true;
			zedGraphControlGraf_Bat.AxisChange();
			zedGraphControlGraf_Bat.Invalidate();
			zedGraphControlGraf_Bat.Visible = true;
		}

		

		/// <summary>
		/// The branches for 0 to 9 differ only in M_EEPROM, which is 64 plus Posi_Graf (Posi_Graf 3
		/// gives 67). The high and low address bytes are 0, 58 bytes are requested, and
		/// InOUTcontrol is also set to 58. Disabling the form blocks input until the tick handler
		/// sees InOUTcontrol at 0 or an error.
		/// </summary>
		private void Graf_Bat_Load(object sender, System.EventArgs e)
		{
			if( Posi_Graf == 0 )
			{
				Var_Global.H_EEPROM = 0;
				Var_Global.M_EEPROM = 64;
				Var_Global.L_EEPROM = 0;
				Var_Global.QTD_bytes = 58;
				Var_Global.InOUTcontrol = 58;
				timerCarre_Graf.Enabled  = true;
				Enabled = false;
			}
			else if( Posi_Graf == 1 )
			{
				Var_Global.H_EEPROM = 0;
				Var_Global.M_EEPROM = 65;
				Var_Global.L_EEPROM = 0;
				Var_Global.QTD_bytes = 58;
				Var_Global.InOUTcontrol = 58;
				timerCarre_Graf.Enabled  = true;
				Enabled = false;
			}
			else if( Posi_Graf == 2 )
			{
				Var_Global.H_EEPROM = 0;
				Var_Global.M_EEPROM = 66;
				Var_Global.L_EEPROM = 0;
				Var_Global.QTD_bytes = 58;
				Var_Global.InOUTcontrol = 58;
				timerCarre_Graf.Enabled  = true;
				Enabled = false;
			}
			else if( Posi_Graf == 3 )
			{
				Var_Global.H_EEPROM = 0;
				Var_Global.M_EEPROM = 67;
				Var_Global.L_EEPROM = 0;
				Var_Global.QTD_bytes = 58;
				Var_Global.InOUTcontrol = 58;
				timerCarre_Graf.Enabled  = true;
				Enabled = false;
			}
			else if( Posi_Graf == 4 )
			{
				Var_Global.H_EEPROM = 0;
				Var_Global.M_EEPROM = 68;
				Var_Global.L_EEPROM = 0;
				Var_Global.QTD_bytes = 58;
				Var_Global.InOUTcontrol = 58;
				timerCarre_Graf.Enabled  = true;
				Enabled = false;
			}
			else if( Posi_Graf == 5 )
			{
				Var_Global.H_EEPROM = 0;
				Var_Global.M_EEPROM = 69;
				Var_Global.L_EEPROM = 0;
				Var_Global.QTD_bytes = 58;
				Var_Global.InOUTcontrol = 58;
				timerCarre_Graf.Enabled  = true;
				Enabled = false;
			}
			else if( Posi_Graf == 6 )
			{
				Var_Global.H_EEPROM = 0;
				Var_Global.M_EEPROM = 70;
				Var_Global.L_EEPROM = 0;
				Var_Global.QTD_bytes = 58;
				Var_Global.InOUTcontrol = 58;
				timerCarre_Graf.Enabled  = true;
				Enabled = false;
			}
			else if( Posi_Graf == 7 )
			{
				Var_Global.H_EEPROM = 0;
				Var_Global.M_EEPROM = 71;
				Var_Global.L_EEPROM = 0;
				Var_Global.QTD_bytes = 58;
				Var_Global.InOUTcontrol = 58;
				timerCarre_Graf.Enabled  = true;
				Enabled = false;
			}
			else if( Posi_Graf == 8 )
			{
				Var_Global.H_EEPROM = 0;
				Var_Global.M_EEPROM = 72;
				Var_Global.L_EEPROM = 0;
				Var_Global.QTD_bytes = 58;
				Var_Global.InOUTcontrol = 58;
				timerCarre_Graf.Enabled  = true;
				Enabled = false;
			}
			else if( Posi_Graf == 9 )
			{
				Var_Global.H_EEPROM = 0;
				Var_Global.M_EEPROM = 73;
				Var_Global.L_EEPROM = 0;
				Var_Global.QTD_bytes = 58;
				Var_Global.InOUTcontrol = 58;
				timerCarre_Graf.Enabled  = true;
				Enabled = false;
			}
		}

		/// <summary>
		/// Polls every 50 ms, the interval set in InitializeComponent. ErroLoad is checked first,
		/// so an error wins even if InOUTcontrol has reached 0. While waiting, the bar grows by 6
		/// only while below 95, so from 0 it stops at 96 and stays under the default maximum of
		/// 100.
		/// </summary>
		private void timerCarre_Graf_Tick(object sender, System.EventArgs e)
		{
			if( Var_Global.ErroLoad == 0 )
			{
				if( Var_Global.InOUTcontrol == 0 )
				{

					// Fills and hides the bar and stops the timer before drawing, so
					// Graf_Det_Bat_2 runs once. If it finds no data, it closes the form itself.
					progressBarCarre.Value = 100;
					progressBarCarre.Visible = false;
					timerCarre_Graf.Enabled  = false;
					Enabled = true;
					// **** Exibe o grafico na tela *****
					Graf_Det_Bat_2();
				}
				else
				{
					if( progressBarCarre.Value < 95)
					{
						progressBarCarre.Value = progressBarCarre.Value + 6;
					}

				}
			}
			else
			{
				timerCarre_Graf.Enabled  = false;
				// Uses the same low-two-bit selector as the no-data message, here to pick the
				// configuration error text.
				MessageBox.Show( Func_msg.Msg_Config_Erro( Convert.ToInt32( Var_Global.INreportConfigUS[26] & 0x03 ) ), "Power Control" );
				Enabled = true; // Mono ignores Close() on a disabled form
				Close();
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the timer, so disposing it releases the timer. The chart and
			// progress bar are released by base.Dispose through the form's Controls collection.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Graf_Bat));
			this.zedGraphControlGraf_Bat = new ZedGraph.ZedGraphControl();
			this.timerCarre_Graf = new System.Windows.Forms.Timer(this.components);
			this.progressBarCarre = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// zedGraphControlGraf_Bat
			// 
			this.zedGraphControlGraf_Bat.BackColor = System.Drawing.Color.Gray;
			this.zedGraphControlGraf_Bat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.zedGraphControlGraf_Bat.Location = new System.Drawing.Point(12, 12);
			this.zedGraphControlGraf_Bat.Name = "zedGraphControlGraf_Bat";
			this.zedGraphControlGraf_Bat.ScrollGrace = 0;
			this.zedGraphControlGraf_Bat.ScrollMaxX = 0;
			this.zedGraphControlGraf_Bat.ScrollMaxY = 0;
			this.zedGraphControlGraf_Bat.ScrollMaxY2 = 0;
			this.zedGraphControlGraf_Bat.ScrollMinX = 0;
			this.zedGraphControlGraf_Bat.ScrollMinY = 0;
			this.zedGraphControlGraf_Bat.ScrollMinY2 = 0;
			this.zedGraphControlGraf_Bat.Size = new System.Drawing.Size(677, 494);
			this.zedGraphControlGraf_Bat.TabIndex = 40;
			// 
			// timerCarre_Graf
			// 
			this.timerCarre_Graf.Interval = 50;
			this.timerCarre_Graf.Tick += new System.EventHandler(this.timerCarre_Graf_Tick);
			// 
			// progressBarCarre
			// 
			this.progressBarCarre.AccessibleName = "";
			this.progressBarCarre.Location = new System.Drawing.Point(12, 483);
			this.progressBarCarre.MarqueeAnimationSpeed = 10;
			this.progressBarCarre.Name = "progressBarCarre";
			this.progressBarCarre.Size = new System.Drawing.Size(677, 28);
			this.progressBarCarre.Step = 100;
			this.progressBarCarre.TabIndex = 41;
			// 
			// Graf_Bat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(701, 518);
			this.Controls.Add(this.progressBarCarre);
			this.Controls.Add(this.zedGraphControlGraf_Bat);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Graf_Bat";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " ---- Gráfico da Bateria ----";
			this.Load += new System.EventHandler(this.Graf_Bat_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

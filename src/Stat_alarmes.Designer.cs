namespace Power_Control
{
    partial class Stat_alarmes
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stat_alarmes));
            this.tabPageSist = new System.Windows.Forms.TabPage();
            this.panelSis_alr = new System.Windows.Forms.Panel();
            this.pictureBoxDes_can = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.pictureBoxAt_LVD2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_LVD2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_manut = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.pictureBoxDes_contc_2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_manut = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_contc_2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_uscc = new System.Windows.Forms.PictureBox();
            this.pictureBoxDes_LVD2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_rs485 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_contc_2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_rs485 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_uscc = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.pictureBoxAt_can = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.pictureBoxDes_contc_1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_usb = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_ether = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_can = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_ether = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBoxDes_flut_Baix = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_usb = new System.Windows.Forms.PictureBox();
            this.pictureBoxDes_flut_alt = new System.Windows.Forms.PictureBox();
            this.pictureBoxDes_LVD1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_contc_1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_contc_1 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBoxAt_LVD1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_flut_baix = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_LVD1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_flut_baix = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.pictureBoxAt_flut_alt = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_flut_alt = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pictureBoxAt_cc_alta = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_cc_alta = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBoxAt_prot_ab = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_prot_ab = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBoxAt_fal_mais_ur = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_fal_mais_ur = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBoxAt_fal_ur = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_fal_ur = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxAt_fal_ac = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_fal_ac = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageRes = new System.Windows.Forms.TabPage();
            this.panelAlr_res = new System.Windows.Forms.Panel();
            this.pictureBoxDes_Res7 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_Res8 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_Res8 = new System.Windows.Forms.PictureBox();
            this.labelRes8 = new System.Windows.Forms.Label();
            this.pictureBoxAt_Res7 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_Res7 = new System.Windows.Forms.PictureBox();
            this.labelRes7 = new System.Windows.Forms.Label();
            this.pictureBoxAt_Res6 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_Res6 = new System.Windows.Forms.PictureBox();
            this.labelRes6 = new System.Windows.Forms.Label();
            this.pictureBoxAt_Res5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_Res5 = new System.Windows.Forms.PictureBox();
            this.labelRes5 = new System.Windows.Forms.Label();
            this.pictureBoxAt_Res4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_Res4 = new System.Windows.Forms.PictureBox();
            this.labelRes4 = new System.Windows.Forms.Label();
            this.pictureBoxAt_Res3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_Res3 = new System.Windows.Forms.PictureBox();
            this.labelRes3 = new System.Windows.Forms.Label();
            this.pictureBoxAt_Res2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_Res2 = new System.Windows.Forms.PictureBox();
            this.labelRes2 = new System.Windows.Forms.Label();
            this.pictureBoxAt_Res1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_Res1 = new System.Windows.Forms.PictureBox();
            this.labelRes1 = new System.Windows.Forms.Label();
            this.tabPageBat = new System.Windows.Forms.TabPage();
            this.panelAlr_bat = new System.Windows.Forms.Panel();
            this.pictureBoxAt_curr_limit = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_curr_limit = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.pictureBoxDes_del_str = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_del_str = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_del_str = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxDes_tes_bat = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_tes_bat = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_tes_bat = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBoxAt_fal_bat = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_fal_bat = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBoxDes_sim_baixo = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_sim_baixo = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_sim_baixo = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBoxDes_bat_carg = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_bat_carg = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_bat_carg = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBoxDes_sim_alto = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_sim_alto = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_sim_alto = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBoxAt_bat_des = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_bat_des = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pictureBoxDes_fal_bat = new System.Windows.Forms.PictureBox();
            this.tabControlSta_Alm = new System.Windows.Forms.TabControl();
            this.tabPageInfra = new System.Windows.Forms.TabPage();
            this.panelInfra = new System.Windows.Forms.Panel();
            this.pictureBoxDes_fugamais = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_fugamais = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_fugamais = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.pictureBoxDes_fugamenos = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_fugamenos = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_fugamenos = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.pictureBoxAt_sens_temp = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_sens_temp = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.pictureBoxDes_temp_bai = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_temp_bai = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_temp_bai = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBoxDes_temp_alt = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_temp_alt = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_temp_alt = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBoxDes_gr_vent_3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_gr_vent_3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_gr_vent_3 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBoxDes_gr_vent_2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_gr_vent_2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_gr_vent_2 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBoxDes_gr_vent_1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAt_gr_vent_1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFa_gr_vent_1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.timerStatus_alr = new System.Windows.Forms.Timer(this.components);
            this.tabPageSist.SuspendLayout();
            this.panelSis_alr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_can)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_LVD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_LVD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_manut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_contc_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_manut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_contc_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_uscc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_LVD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_rs485)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_contc_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_rs485)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_uscc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_can)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_contc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_usb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_ether)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_can)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_ether)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_flut_Baix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_usb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_flut_alt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_LVD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_contc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_contc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_LVD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_flut_baix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_LVD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_flut_baix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_flut_alt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_flut_alt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_cc_alta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_cc_alta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_prot_ab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_prot_ab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fal_mais_ur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fal_mais_ur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fal_ur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fal_ur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fal_ac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fal_ac)).BeginInit();
            this.tabPageRes.SuspendLayout();
            this.panelAlr_res.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_Res7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res1)).BeginInit();
            this.tabPageBat.SuspendLayout();
            this.panelAlr_bat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_curr_limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_curr_limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_del_str)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_del_str)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_del_str)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_tes_bat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_tes_bat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_tes_bat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fal_bat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fal_bat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_sim_baixo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_sim_baixo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_sim_baixo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_bat_carg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_bat_carg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_bat_carg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_sim_alto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_sim_alto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_sim_alto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_bat_des)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_bat_des)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_fal_bat)).BeginInit();
            this.tabControlSta_Alm.SuspendLayout();
            this.tabPageInfra.SuspendLayout();
            this.panelInfra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_fugamais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fugamais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fugamais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_fugamenos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fugamenos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fugamenos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_sens_temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_sens_temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_temp_bai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_temp_bai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_temp_bai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_temp_alt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_temp_alt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_temp_alt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_gr_vent_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_gr_vent_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_gr_vent_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_gr_vent_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_gr_vent_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_gr_vent_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_gr_vent_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_gr_vent_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_gr_vent_1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageSist
            // 
            this.tabPageSist.Controls.Add(this.panelSis_alr);
            this.tabPageSist.Location = new System.Drawing.Point(4, 22);
            this.tabPageSist.Name = "tabPageSist";
            this.tabPageSist.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSist.Size = new System.Drawing.Size(447, 343);
            this.tabPageSist.TabIndex = 2;
            this.tabPageSist.Text = "Sistema";
            this.tabPageSist.UseVisualStyleBackColor = true;
            // 
            // panelSis_alr
            // 
            this.panelSis_alr.BackColor = System.Drawing.Color.Silver;
            this.panelSis_alr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSis_alr.Controls.Add(this.pictureBoxDes_can);
            this.panelSis_alr.Controls.Add(this.label21);
            this.panelSis_alr.Controls.Add(this.label24);
            this.panelSis_alr.Controls.Add(this.pictureBoxDes_LVD2);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_LVD2);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_LVD2);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_manut);
            this.panelSis_alr.Controls.Add(this.label12);
            this.panelSis_alr.Controls.Add(this.label28);
            this.panelSis_alr.Controls.Add(this.pictureBoxDes_contc_2);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_manut);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_contc_2);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_uscc);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_rs485);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_contc_2);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_rs485);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_uscc);
            this.panelSis_alr.Controls.Add(this.label26);
            this.panelSis_alr.Controls.Add(this.label29);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_can);
            this.panelSis_alr.Controls.Add(this.label25);
            this.panelSis_alr.Controls.Add(this.pictureBoxDes_contc_1);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_usb);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_ether);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_can);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_ether);
            this.panelSis_alr.Controls.Add(this.label27);
            this.panelSis_alr.Controls.Add(this.pictureBoxDes_flut_Baix);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_usb);
            this.panelSis_alr.Controls.Add(this.pictureBoxDes_flut_alt);
            this.panelSis_alr.Controls.Add(this.pictureBoxDes_LVD1);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_contc_1);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_contc_1);
            this.panelSis_alr.Controls.Add(this.label11);
            this.panelSis_alr.Controls.Add(this.label20);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_LVD1);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_flut_baix);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_LVD1);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_flut_baix);
            this.panelSis_alr.Controls.Add(this.label23);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_flut_alt);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_flut_alt);
            this.panelSis_alr.Controls.Add(this.label22);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_cc_alta);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_cc_alta);
            this.panelSis_alr.Controls.Add(this.label6);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_prot_ab);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_prot_ab);
            this.panelSis_alr.Controls.Add(this.label5);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_fal_mais_ur);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_fal_mais_ur);
            this.panelSis_alr.Controls.Add(this.label4);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_fal_ur);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_fal_ur);
            this.panelSis_alr.Controls.Add(this.label3);
            this.panelSis_alr.Controls.Add(this.pictureBoxAt_fal_ac);
            this.panelSis_alr.Controls.Add(this.pictureBoxFa_fal_ac);
            this.panelSis_alr.Controls.Add(this.label2);
            this.panelSis_alr.Location = new System.Drawing.Point(6, 6);
            this.panelSis_alr.Name = "panelSis_alr";
            this.panelSis_alr.Size = new System.Drawing.Size(435, 331);
            this.panelSis_alr.TabIndex = 45;
            this.panelSis_alr.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSis_alr_Paint);
            // 
            // pictureBoxDes_can
            // 
            this.pictureBoxDes_can.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_can.Image")));
            this.pictureBoxDes_can.Location = new System.Drawing.Point(248, 178);
            this.pictureBoxDes_can.Name = "pictureBoxDes_can";
            this.pictureBoxDes_can.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_can.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_can.TabIndex = 130;
            this.pictureBoxDes_can.TabStop = false;
            this.pictureBoxDes_can.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(280, 245);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(129, 17);
            this.label21.TabIndex = 99;
            this.label21.Text = "Falha Contator 2";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(280, 27);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(96, 17);
            this.label24.TabIndex = 108;
            this.label24.Text = "Manutenção";
            // 
            // pictureBoxAt_LVD2
            // 
            this.pictureBoxAt_LVD2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_LVD2.Image")));
            this.pictureBoxAt_LVD2.Location = new System.Drawing.Point(248, 209);
            this.pictureBoxAt_LVD2.Name = "pictureBoxAt_LVD2";
            this.pictureBoxAt_LVD2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_LVD2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_LVD2.TabIndex = 58;
            this.pictureBoxAt_LVD2.TabStop = false;
            this.pictureBoxAt_LVD2.Visible = false;
            // 
            // pictureBoxFa_LVD2
            // 
            this.pictureBoxFa_LVD2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_LVD2.Image")));
            this.pictureBoxFa_LVD2.Location = new System.Drawing.Point(248, 209);
            this.pictureBoxFa_LVD2.Name = "pictureBoxFa_LVD2";
            this.pictureBoxFa_LVD2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_LVD2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_LVD2.TabIndex = 57;
            this.pictureBoxFa_LVD2.TabStop = false;
            this.pictureBoxFa_LVD2.Visible = false;
            // 
            // pictureBoxFa_manut
            // 
            this.pictureBoxFa_manut.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_manut.Image")));
            this.pictureBoxFa_manut.Location = new System.Drawing.Point(248, 23);
            this.pictureBoxFa_manut.Name = "pictureBoxFa_manut";
            this.pictureBoxFa_manut.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_manut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_manut.TabIndex = 109;
            this.pictureBoxFa_manut.TabStop = false;
            this.pictureBoxFa_manut.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(280, 214);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 17);
            this.label12.TabIndex = 56;
            this.label12.Text = "LVD2";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(280, 152);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(101, 17);
            this.label28.TabIndex = 120;
            this.label28.Text = "Falha RS485";
            // 
            // pictureBoxDes_contc_2
            // 
            this.pictureBoxDes_contc_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_contc_2.Image")));
            this.pictureBoxDes_contc_2.Location = new System.Drawing.Point(248, 240);
            this.pictureBoxDes_contc_2.Name = "pictureBoxDes_contc_2";
            this.pictureBoxDes_contc_2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_contc_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_contc_2.TabIndex = 129;
            this.pictureBoxDes_contc_2.TabStop = false;
            this.pictureBoxDes_contc_2.Visible = false;
            // 
            // pictureBoxAt_manut
            // 
            this.pictureBoxAt_manut.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_manut.Image")));
            this.pictureBoxAt_manut.Location = new System.Drawing.Point(248, 23);
            this.pictureBoxAt_manut.Name = "pictureBoxAt_manut";
            this.pictureBoxAt_manut.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_manut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_manut.TabIndex = 110;
            this.pictureBoxAt_manut.TabStop = false;
            this.pictureBoxAt_manut.Visible = false;
            // 
            // pictureBoxAt_contc_2
            // 
            this.pictureBoxAt_contc_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_contc_2.Image")));
            this.pictureBoxAt_contc_2.Location = new System.Drawing.Point(248, 240);
            this.pictureBoxAt_contc_2.Name = "pictureBoxAt_contc_2";
            this.pictureBoxAt_contc_2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_contc_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_contc_2.TabIndex = 101;
            this.pictureBoxAt_contc_2.TabStop = false;
            this.pictureBoxAt_contc_2.Visible = false;
            // 
            // pictureBoxAt_uscc
            // 
            this.pictureBoxAt_uscc.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_uscc.Image")));
            this.pictureBoxAt_uscc.Location = new System.Drawing.Point(248, 115);
            this.pictureBoxAt_uscc.Name = "pictureBoxAt_uscc";
            this.pictureBoxAt_uscc.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_uscc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_uscc.TabIndex = 125;
            this.pictureBoxAt_uscc.TabStop = false;
            this.pictureBoxAt_uscc.Visible = false;
            // 
            // pictureBoxDes_LVD2
            // 
            this.pictureBoxDes_LVD2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_LVD2.Image")));
            this.pictureBoxDes_LVD2.Location = new System.Drawing.Point(248, 209);
            this.pictureBoxDes_LVD2.Name = "pictureBoxDes_LVD2";
            this.pictureBoxDes_LVD2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_LVD2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_LVD2.TabIndex = 59;
            this.pictureBoxDes_LVD2.TabStop = false;
            this.pictureBoxDes_LVD2.Visible = false;
            // 
            // pictureBoxFa_rs485
            // 
            this.pictureBoxFa_rs485.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_rs485.Image")));
            this.pictureBoxFa_rs485.Location = new System.Drawing.Point(248, 147);
            this.pictureBoxFa_rs485.Name = "pictureBoxFa_rs485";
            this.pictureBoxFa_rs485.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_rs485.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_rs485.TabIndex = 121;
            this.pictureBoxFa_rs485.TabStop = false;
            this.pictureBoxFa_rs485.Visible = false;
            // 
            // pictureBoxFa_contc_2
            // 
            this.pictureBoxFa_contc_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_contc_2.Image")));
            this.pictureBoxFa_contc_2.Location = new System.Drawing.Point(248, 240);
            this.pictureBoxFa_contc_2.Name = "pictureBoxFa_contc_2";
            this.pictureBoxFa_contc_2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_contc_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_contc_2.TabIndex = 100;
            this.pictureBoxFa_contc_2.TabStop = false;
            this.pictureBoxFa_contc_2.Visible = false;
            // 
            // pictureBoxAt_rs485
            // 
            this.pictureBoxAt_rs485.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_rs485.Image")));
            this.pictureBoxAt_rs485.Location = new System.Drawing.Point(248, 147);
            this.pictureBoxAt_rs485.Name = "pictureBoxAt_rs485";
            this.pictureBoxAt_rs485.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_rs485.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_rs485.TabIndex = 122;
            this.pictureBoxAt_rs485.TabStop = false;
            this.pictureBoxAt_rs485.Visible = false;
            // 
            // pictureBoxFa_uscc
            // 
            this.pictureBoxFa_uscc.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_uscc.Image")));
            this.pictureBoxFa_uscc.Location = new System.Drawing.Point(248, 115);
            this.pictureBoxFa_uscc.Name = "pictureBoxFa_uscc";
            this.pictureBoxFa_uscc.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_uscc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_uscc.TabIndex = 124;
            this.pictureBoxFa_uscc.TabStop = false;
            this.pictureBoxFa_uscc.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(280, 59);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 17);
            this.label26.TabIndex = 114;
            this.label26.Text = "Falha USB";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(280, 120);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(94, 17);
            this.label29.TabIndex = 123;
            this.label29.Text = "Falha USCC";
            // 
            // pictureBoxAt_can
            // 
            this.pictureBoxAt_can.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_can.Image")));
            this.pictureBoxAt_can.Location = new System.Drawing.Point(248, 178);
            this.pictureBoxAt_can.Name = "pictureBoxAt_can";
            this.pictureBoxAt_can.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_can.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_can.TabIndex = 113;
            this.pictureBoxAt_can.TabStop = false;
            this.pictureBoxAt_can.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(280, 184);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(84, 17);
            this.label25.TabIndex = 111;
            this.label25.Text = "Falha CAN";
            // 
            // pictureBoxDes_contc_1
            // 
            this.pictureBoxDes_contc_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_contc_1.Image")));
            this.pictureBoxDes_contc_1.Location = new System.Drawing.Point(33, 271);
            this.pictureBoxDes_contc_1.Name = "pictureBoxDes_contc_1";
            this.pictureBoxDes_contc_1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_contc_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_contc_1.TabIndex = 128;
            this.pictureBoxDes_contc_1.TabStop = false;
            this.pictureBoxDes_contc_1.Visible = false;
            // 
            // pictureBoxAt_usb
            // 
            this.pictureBoxAt_usb.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_usb.Image")));
            this.pictureBoxAt_usb.Location = new System.Drawing.Point(248, 54);
            this.pictureBoxAt_usb.Name = "pictureBoxAt_usb";
            this.pictureBoxAt_usb.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_usb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_usb.TabIndex = 116;
            this.pictureBoxAt_usb.TabStop = false;
            this.pictureBoxAt_usb.Visible = false;
            // 
            // pictureBoxAt_ether
            // 
            this.pictureBoxAt_ether.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_ether.Image")));
            this.pictureBoxAt_ether.Location = new System.Drawing.Point(248, 85);
            this.pictureBoxAt_ether.Name = "pictureBoxAt_ether";
            this.pictureBoxAt_ether.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_ether.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_ether.TabIndex = 119;
            this.pictureBoxAt_ether.TabStop = false;
            this.pictureBoxAt_ether.Visible = false;
            // 
            // pictureBoxFa_can
            // 
            this.pictureBoxFa_can.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_can.Image")));
            this.pictureBoxFa_can.Location = new System.Drawing.Point(248, 178);
            this.pictureBoxFa_can.Name = "pictureBoxFa_can";
            this.pictureBoxFa_can.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_can.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_can.TabIndex = 112;
            this.pictureBoxFa_can.TabStop = false;
            this.pictureBoxFa_can.Visible = false;
            // 
            // pictureBoxFa_ether
            // 
            this.pictureBoxFa_ether.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_ether.Image")));
            this.pictureBoxFa_ether.Location = new System.Drawing.Point(248, 85);
            this.pictureBoxFa_ether.Name = "pictureBoxFa_ether";
            this.pictureBoxFa_ether.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_ether.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_ether.TabIndex = 118;
            this.pictureBoxFa_ether.TabStop = false;
            this.pictureBoxFa_ether.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(280, 90);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(115, 17);
            this.label27.TabIndex = 117;
            this.label27.Text = "Falha Ethernet";
            // 
            // pictureBoxDes_flut_Baix
            // 
            this.pictureBoxDes_flut_Baix.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_flut_Baix.Image")));
            this.pictureBoxDes_flut_Baix.Location = new System.Drawing.Point(33, 209);
            this.pictureBoxDes_flut_Baix.Name = "pictureBoxDes_flut_Baix";
            this.pictureBoxDes_flut_Baix.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_flut_Baix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_flut_Baix.TabIndex = 127;
            this.pictureBoxDes_flut_Baix.TabStop = false;
            this.pictureBoxDes_flut_Baix.Visible = false;
            // 
            // pictureBoxFa_usb
            // 
            this.pictureBoxFa_usb.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_usb.Image")));
            this.pictureBoxFa_usb.Location = new System.Drawing.Point(248, 54);
            this.pictureBoxFa_usb.Name = "pictureBoxFa_usb";
            this.pictureBoxFa_usb.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_usb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_usb.TabIndex = 115;
            this.pictureBoxFa_usb.TabStop = false;
            this.pictureBoxFa_usb.Visible = false;
            // 
            // pictureBoxDes_flut_alt
            // 
            this.pictureBoxDes_flut_alt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_flut_alt.Image")));
            this.pictureBoxDes_flut_alt.Location = new System.Drawing.Point(33, 178);
            this.pictureBoxDes_flut_alt.Name = "pictureBoxDes_flut_alt";
            this.pictureBoxDes_flut_alt.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_flut_alt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_flut_alt.TabIndex = 126;
            this.pictureBoxDes_flut_alt.TabStop = false;
            this.pictureBoxDes_flut_alt.Visible = false;
            // 
            // pictureBoxDes_LVD1
            // 
            this.pictureBoxDes_LVD1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_LVD1.Image")));
            this.pictureBoxDes_LVD1.Location = new System.Drawing.Point(33, 240);
            this.pictureBoxDes_LVD1.Name = "pictureBoxDes_LVD1";
            this.pictureBoxDes_LVD1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_LVD1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_LVD1.TabIndex = 55;
            this.pictureBoxDes_LVD1.TabStop = false;
            this.pictureBoxDes_LVD1.Visible = false;
            // 
            // pictureBoxAt_contc_1
            // 
            this.pictureBoxAt_contc_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_contc_1.Image")));
            this.pictureBoxAt_contc_1.Location = new System.Drawing.Point(33, 271);
            this.pictureBoxAt_contc_1.Name = "pictureBoxAt_contc_1";
            this.pictureBoxAt_contc_1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_contc_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_contc_1.TabIndex = 98;
            this.pictureBoxAt_contc_1.TabStop = false;
            this.pictureBoxAt_contc_1.Visible = false;
            // 
            // pictureBoxFa_contc_1
            // 
            this.pictureBoxFa_contc_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_contc_1.Image")));
            this.pictureBoxFa_contc_1.Location = new System.Drawing.Point(33, 271);
            this.pictureBoxFa_contc_1.Name = "pictureBoxFa_contc_1";
            this.pictureBoxFa_contc_1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_contc_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_contc_1.TabIndex = 97;
            this.pictureBoxFa_contc_1.TabStop = false;
            this.pictureBoxFa_contc_1.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(65, 244);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 17);
            this.label11.TabIndex = 52;
            this.label11.Text = "LVD1";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(65, 276);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(129, 17);
            this.label20.TabIndex = 96;
            this.label20.Text = "Falha Contator 1";
            // 
            // pictureBoxAt_LVD1
            // 
            this.pictureBoxAt_LVD1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_LVD1.Image")));
            this.pictureBoxAt_LVD1.Location = new System.Drawing.Point(33, 240);
            this.pictureBoxAt_LVD1.Name = "pictureBoxAt_LVD1";
            this.pictureBoxAt_LVD1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_LVD1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_LVD1.TabIndex = 54;
            this.pictureBoxAt_LVD1.TabStop = false;
            this.pictureBoxAt_LVD1.Visible = false;
            // 
            // pictureBoxAt_flut_baix
            // 
            this.pictureBoxAt_flut_baix.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_flut_baix.Image")));
            this.pictureBoxAt_flut_baix.Location = new System.Drawing.Point(33, 209);
            this.pictureBoxAt_flut_baix.Name = "pictureBoxAt_flut_baix";
            this.pictureBoxAt_flut_baix.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_flut_baix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_flut_baix.TabIndex = 107;
            this.pictureBoxAt_flut_baix.TabStop = false;
            this.pictureBoxAt_flut_baix.Visible = false;
            // 
            // pictureBoxFa_LVD1
            // 
            this.pictureBoxFa_LVD1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_LVD1.Image")));
            this.pictureBoxFa_LVD1.Location = new System.Drawing.Point(33, 240);
            this.pictureBoxFa_LVD1.Name = "pictureBoxFa_LVD1";
            this.pictureBoxFa_LVD1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_LVD1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_LVD1.TabIndex = 53;
            this.pictureBoxFa_LVD1.TabStop = false;
            this.pictureBoxFa_LVD1.Visible = false;
            // 
            // pictureBoxFa_flut_baix
            // 
            this.pictureBoxFa_flut_baix.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_flut_baix.Image")));
            this.pictureBoxFa_flut_baix.Location = new System.Drawing.Point(33, 209);
            this.pictureBoxFa_flut_baix.Name = "pictureBoxFa_flut_baix";
            this.pictureBoxFa_flut_baix.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_flut_baix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_flut_baix.TabIndex = 106;
            this.pictureBoxFa_flut_baix.TabStop = false;
            this.pictureBoxFa_flut_baix.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(64, 214);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(123, 17);
            this.label23.TabIndex = 105;
            this.label23.Text = "Flutuação Baixa";
            // 
            // pictureBoxAt_flut_alt
            // 
            this.pictureBoxAt_flut_alt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_flut_alt.Image")));
            this.pictureBoxAt_flut_alt.Location = new System.Drawing.Point(33, 178);
            this.pictureBoxAt_flut_alt.Name = "pictureBoxAt_flut_alt";
            this.pictureBoxAt_flut_alt.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_flut_alt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_flut_alt.TabIndex = 104;
            this.pictureBoxAt_flut_alt.TabStop = false;
            this.pictureBoxAt_flut_alt.Visible = false;
            // 
            // pictureBoxFa_flut_alt
            // 
            this.pictureBoxFa_flut_alt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_flut_alt.Image")));
            this.pictureBoxFa_flut_alt.Location = new System.Drawing.Point(33, 178);
            this.pictureBoxFa_flut_alt.Name = "pictureBoxFa_flut_alt";
            this.pictureBoxFa_flut_alt.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_flut_alt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_flut_alt.TabIndex = 103;
            this.pictureBoxFa_flut_alt.TabStop = false;
            this.pictureBoxFa_flut_alt.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(65, 182);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(112, 17);
            this.label22.TabIndex = 102;
            this.label22.Text = "Flutuação Alta";
            // 
            // pictureBoxAt_cc_alta
            // 
            this.pictureBoxAt_cc_alta.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_cc_alta.Image")));
            this.pictureBoxAt_cc_alta.Location = new System.Drawing.Point(33, 147);
            this.pictureBoxAt_cc_alta.Name = "pictureBoxAt_cc_alta";
            this.pictureBoxAt_cc_alta.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_cc_alta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_cc_alta.TabIndex = 75;
            this.pictureBoxAt_cc_alta.TabStop = false;
            this.pictureBoxAt_cc_alta.Visible = false;
            // 
            // pictureBoxFa_cc_alta
            // 
            this.pictureBoxFa_cc_alta.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_cc_alta.Image")));
            this.pictureBoxFa_cc_alta.Location = new System.Drawing.Point(33, 147);
            this.pictureBoxFa_cc_alta.Name = "pictureBoxFa_cc_alta";
            this.pictureBoxFa_cc_alta.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_cc_alta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_cc_alta.TabIndex = 74;
            this.pictureBoxFa_cc_alta.TabStop = false;
            this.pictureBoxFa_cc_alta.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(65, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 17);
            this.label6.TabIndex = 73;
            this.label6.Text = "Tensão CC Alta";
            // 
            // pictureBoxAt_prot_ab
            // 
            this.pictureBoxAt_prot_ab.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_prot_ab.Image")));
            this.pictureBoxAt_prot_ab.Location = new System.Drawing.Point(33, 116);
            this.pictureBoxAt_prot_ab.Name = "pictureBoxAt_prot_ab";
            this.pictureBoxAt_prot_ab.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_prot_ab.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_prot_ab.TabIndex = 72;
            this.pictureBoxAt_prot_ab.TabStop = false;
            this.pictureBoxAt_prot_ab.Visible = false;
            // 
            // pictureBoxFa_prot_ab
            // 
            this.pictureBoxFa_prot_ab.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_prot_ab.Image")));
            this.pictureBoxFa_prot_ab.Location = new System.Drawing.Point(33, 116);
            this.pictureBoxFa_prot_ab.Name = "pictureBoxFa_prot_ab";
            this.pictureBoxFa_prot_ab.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_prot_ab.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_prot_ab.TabIndex = 71;
            this.pictureBoxFa_prot_ab.TabStop = false;
            this.pictureBoxFa_prot_ab.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(65, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 17);
            this.label5.TabIndex = 70;
            this.label5.Text = "Fusível Aberto";
            // 
            // pictureBoxAt_fal_mais_ur
            // 
            this.pictureBoxAt_fal_mais_ur.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_fal_mais_ur.Image")));
            this.pictureBoxAt_fal_mais_ur.Location = new System.Drawing.Point(33, 85);
            this.pictureBoxAt_fal_mais_ur.Name = "pictureBoxAt_fal_mais_ur";
            this.pictureBoxAt_fal_mais_ur.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_fal_mais_ur.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_fal_mais_ur.TabIndex = 69;
            this.pictureBoxAt_fal_mais_ur.TabStop = false;
            this.pictureBoxAt_fal_mais_ur.Visible = false;
            // 
            // pictureBoxFa_fal_mais_ur
            // 
            this.pictureBoxFa_fal_mais_ur.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_fal_mais_ur.Image")));
            this.pictureBoxFa_fal_mais_ur.Location = new System.Drawing.Point(33, 85);
            this.pictureBoxFa_fal_mais_ur.Name = "pictureBoxFa_fal_mais_ur";
            this.pictureBoxFa_fal_mais_ur.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_fal_mais_ur.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_fal_mais_ur.TabIndex = 68;
            this.pictureBoxFa_fal_mais_ur.TabStop = false;
            this.pictureBoxFa_fal_mais_ur.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(65, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 17);
            this.label4.TabIndex = 67;
            this.label4.Text = "Falha + 1 UR";
            // 
            // pictureBoxAt_fal_ur
            // 
            this.pictureBoxAt_fal_ur.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_fal_ur.Image")));
            this.pictureBoxAt_fal_ur.Location = new System.Drawing.Point(33, 54);
            this.pictureBoxAt_fal_ur.Name = "pictureBoxAt_fal_ur";
            this.pictureBoxAt_fal_ur.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_fal_ur.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_fal_ur.TabIndex = 66;
            this.pictureBoxAt_fal_ur.TabStop = false;
            this.pictureBoxAt_fal_ur.Visible = false;
            // 
            // pictureBoxFa_fal_ur
            // 
            this.pictureBoxFa_fal_ur.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_fal_ur.Image")));
            this.pictureBoxFa_fal_ur.Location = new System.Drawing.Point(33, 54);
            this.pictureBoxFa_fal_ur.Name = "pictureBoxFa_fal_ur";
            this.pictureBoxFa_fal_ur.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_fal_ur.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_fal_ur.TabIndex = 65;
            this.pictureBoxFa_fal_ur.TabStop = false;
            this.pictureBoxFa_fal_ur.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(65, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 17);
            this.label3.TabIndex = 64;
            this.label3.Text = "Falha 1 UR";
            // 
            // pictureBoxAt_fal_ac
            // 
            this.pictureBoxAt_fal_ac.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_fal_ac.Image")));
            this.pictureBoxAt_fal_ac.Location = new System.Drawing.Point(33, 23);
            this.pictureBoxAt_fal_ac.Name = "pictureBoxAt_fal_ac";
            this.pictureBoxAt_fal_ac.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_fal_ac.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_fal_ac.TabIndex = 62;
            this.pictureBoxAt_fal_ac.TabStop = false;
            this.pictureBoxAt_fal_ac.Visible = false;
            // 
            // pictureBoxFa_fal_ac
            // 
            this.pictureBoxFa_fal_ac.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_fal_ac.Image")));
            this.pictureBoxFa_fal_ac.Location = new System.Drawing.Point(33, 23);
            this.pictureBoxFa_fal_ac.Name = "pictureBoxFa_fal_ac";
            this.pictureBoxFa_fal_ac.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_fal_ac.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_fal_ac.TabIndex = 61;
            this.pictureBoxFa_fal_ac.TabStop = false;
            this.pictureBoxFa_fal_ac.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(65, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 17);
            this.label2.TabIndex = 60;
            this.label2.Text = "Falha AC";
            // 
            // tabPageRes
            // 
            this.tabPageRes.Controls.Add(this.panelAlr_res);
            this.tabPageRes.Location = new System.Drawing.Point(4, 22);
            this.tabPageRes.Name = "tabPageRes";
            this.tabPageRes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRes.Size = new System.Drawing.Size(447, 343);
            this.tabPageRes.TabIndex = 1;
            this.tabPageRes.Text = "Reservas";
            this.tabPageRes.UseVisualStyleBackColor = true;
            // 
            // panelAlr_res
            // 
            this.panelAlr_res.BackColor = System.Drawing.Color.Silver;
            this.panelAlr_res.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelAlr_res.Controls.Add(this.pictureBoxDes_Res7);
            this.panelAlr_res.Controls.Add(this.pictureBoxAt_Res8);
            this.panelAlr_res.Controls.Add(this.pictureBoxFa_Res8);
            this.panelAlr_res.Controls.Add(this.labelRes8);
            this.panelAlr_res.Controls.Add(this.pictureBoxAt_Res7);
            this.panelAlr_res.Controls.Add(this.pictureBoxFa_Res7);
            this.panelAlr_res.Controls.Add(this.labelRes7);
            this.panelAlr_res.Controls.Add(this.pictureBoxAt_Res6);
            this.panelAlr_res.Controls.Add(this.pictureBoxFa_Res6);
            this.panelAlr_res.Controls.Add(this.labelRes6);
            this.panelAlr_res.Controls.Add(this.pictureBoxAt_Res5);
            this.panelAlr_res.Controls.Add(this.pictureBoxFa_Res5);
            this.panelAlr_res.Controls.Add(this.labelRes5);
            this.panelAlr_res.Controls.Add(this.pictureBoxAt_Res4);
            this.panelAlr_res.Controls.Add(this.pictureBoxFa_Res4);
            this.panelAlr_res.Controls.Add(this.labelRes4);
            this.panelAlr_res.Controls.Add(this.pictureBoxAt_Res3);
            this.panelAlr_res.Controls.Add(this.pictureBoxFa_Res3);
            this.panelAlr_res.Controls.Add(this.labelRes3);
            this.panelAlr_res.Controls.Add(this.pictureBoxAt_Res2);
            this.panelAlr_res.Controls.Add(this.pictureBoxFa_Res2);
            this.panelAlr_res.Controls.Add(this.labelRes2);
            this.panelAlr_res.Controls.Add(this.pictureBoxAt_Res1);
            this.panelAlr_res.Controls.Add(this.pictureBoxFa_Res1);
            this.panelAlr_res.Controls.Add(this.labelRes1);
            this.panelAlr_res.Location = new System.Drawing.Point(6, 6);
            this.panelAlr_res.Name = "panelAlr_res";
            this.panelAlr_res.Size = new System.Drawing.Size(435, 331);
            this.panelAlr_res.TabIndex = 46;
            // 
            // pictureBoxDes_Res7
            // 
            this.pictureBoxDes_Res7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_Res7.Image")));
            this.pictureBoxDes_Res7.Location = new System.Drawing.Point(158, 227);
            this.pictureBoxDes_Res7.Name = "pictureBoxDes_Res7";
            this.pictureBoxDes_Res7.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_Res7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_Res7.TabIndex = 129;
            this.pictureBoxDes_Res7.TabStop = false;
            this.pictureBoxDes_Res7.Visible = false;
            // 
            // pictureBoxAt_Res8
            // 
            this.pictureBoxAt_Res8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_Res8.Image")));
            this.pictureBoxAt_Res8.Location = new System.Drawing.Point(158, 258);
            this.pictureBoxAt_Res8.Name = "pictureBoxAt_Res8";
            this.pictureBoxAt_Res8.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_Res8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_Res8.TabIndex = 128;
            this.pictureBoxAt_Res8.TabStop = false;
            this.pictureBoxAt_Res8.Visible = false;
            // 
            // pictureBoxFa_Res8
            // 
            this.pictureBoxFa_Res8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_Res8.Image")));
            this.pictureBoxFa_Res8.Location = new System.Drawing.Point(158, 258);
            this.pictureBoxFa_Res8.Name = "pictureBoxFa_Res8";
            this.pictureBoxFa_Res8.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_Res8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_Res8.TabIndex = 127;
            this.pictureBoxFa_Res8.TabStop = false;
            this.pictureBoxFa_Res8.Visible = false;
            // 
            // labelRes8
            // 
            this.labelRes8.AutoSize = true;
            this.labelRes8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRes8.Location = new System.Drawing.Point(190, 261);
            this.labelRes8.Name = "labelRes8";
            this.labelRes8.Size = new System.Drawing.Size(45, 17);
            this.labelRes8.TabIndex = 126;
            this.labelRes8.Text = "Res8";
            // 
            // pictureBoxAt_Res7
            // 
            this.pictureBoxAt_Res7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_Res7.Image")));
            this.pictureBoxAt_Res7.Location = new System.Drawing.Point(158, 227);
            this.pictureBoxAt_Res7.Name = "pictureBoxAt_Res7";
            this.pictureBoxAt_Res7.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_Res7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_Res7.TabIndex = 125;
            this.pictureBoxAt_Res7.TabStop = false;
            this.pictureBoxAt_Res7.Visible = false;
            // 
            // pictureBoxFa_Res7
            // 
            this.pictureBoxFa_Res7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_Res7.Image")));
            this.pictureBoxFa_Res7.Location = new System.Drawing.Point(158, 227);
            this.pictureBoxFa_Res7.Name = "pictureBoxFa_Res7";
            this.pictureBoxFa_Res7.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_Res7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_Res7.TabIndex = 124;
            this.pictureBoxFa_Res7.TabStop = false;
            this.pictureBoxFa_Res7.Visible = false;
            // 
            // labelRes7
            // 
            this.labelRes7.AutoSize = true;
            this.labelRes7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRes7.Location = new System.Drawing.Point(190, 230);
            this.labelRes7.Name = "labelRes7";
            this.labelRes7.Size = new System.Drawing.Size(45, 17);
            this.labelRes7.TabIndex = 123;
            this.labelRes7.Text = "Res7";
            // 
            // pictureBoxAt_Res6
            // 
            this.pictureBoxAt_Res6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_Res6.Image")));
            this.pictureBoxAt_Res6.Location = new System.Drawing.Point(158, 196);
            this.pictureBoxAt_Res6.Name = "pictureBoxAt_Res6";
            this.pictureBoxAt_Res6.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_Res6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_Res6.TabIndex = 122;
            this.pictureBoxAt_Res6.TabStop = false;
            this.pictureBoxAt_Res6.Visible = false;
            // 
            // pictureBoxFa_Res6
            // 
            this.pictureBoxFa_Res6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_Res6.Image")));
            this.pictureBoxFa_Res6.Location = new System.Drawing.Point(158, 196);
            this.pictureBoxFa_Res6.Name = "pictureBoxFa_Res6";
            this.pictureBoxFa_Res6.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_Res6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_Res6.TabIndex = 121;
            this.pictureBoxFa_Res6.TabStop = false;
            this.pictureBoxFa_Res6.Visible = false;
            // 
            // labelRes6
            // 
            this.labelRes6.AutoSize = true;
            this.labelRes6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRes6.Location = new System.Drawing.Point(190, 199);
            this.labelRes6.Name = "labelRes6";
            this.labelRes6.Size = new System.Drawing.Size(45, 17);
            this.labelRes6.TabIndex = 120;
            this.labelRes6.Text = "Res6";
            // 
            // pictureBoxAt_Res5
            // 
            this.pictureBoxAt_Res5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_Res5.Image")));
            this.pictureBoxAt_Res5.Location = new System.Drawing.Point(158, 165);
            this.pictureBoxAt_Res5.Name = "pictureBoxAt_Res5";
            this.pictureBoxAt_Res5.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_Res5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_Res5.TabIndex = 119;
            this.pictureBoxAt_Res5.TabStop = false;
            this.pictureBoxAt_Res5.Visible = false;
            // 
            // pictureBoxFa_Res5
            // 
            this.pictureBoxFa_Res5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_Res5.Image")));
            this.pictureBoxFa_Res5.Location = new System.Drawing.Point(158, 165);
            this.pictureBoxFa_Res5.Name = "pictureBoxFa_Res5";
            this.pictureBoxFa_Res5.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_Res5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_Res5.TabIndex = 118;
            this.pictureBoxFa_Res5.TabStop = false;
            this.pictureBoxFa_Res5.Visible = false;
            // 
            // labelRes5
            // 
            this.labelRes5.AutoSize = true;
            this.labelRes5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRes5.Location = new System.Drawing.Point(190, 168);
            this.labelRes5.Name = "labelRes5";
            this.labelRes5.Size = new System.Drawing.Size(45, 17);
            this.labelRes5.TabIndex = 117;
            this.labelRes5.Text = "Res5";
            // 
            // pictureBoxAt_Res4
            // 
            this.pictureBoxAt_Res4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_Res4.Image")));
            this.pictureBoxAt_Res4.Location = new System.Drawing.Point(158, 134);
            this.pictureBoxAt_Res4.Name = "pictureBoxAt_Res4";
            this.pictureBoxAt_Res4.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_Res4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_Res4.TabIndex = 116;
            this.pictureBoxAt_Res4.TabStop = false;
            this.pictureBoxAt_Res4.Visible = false;
            // 
            // pictureBoxFa_Res4
            // 
            this.pictureBoxFa_Res4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_Res4.Image")));
            this.pictureBoxFa_Res4.Location = new System.Drawing.Point(158, 134);
            this.pictureBoxFa_Res4.Name = "pictureBoxFa_Res4";
            this.pictureBoxFa_Res4.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_Res4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_Res4.TabIndex = 115;
            this.pictureBoxFa_Res4.TabStop = false;
            this.pictureBoxFa_Res4.Visible = false;
            // 
            // labelRes4
            // 
            this.labelRes4.AutoSize = true;
            this.labelRes4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRes4.Location = new System.Drawing.Point(190, 137);
            this.labelRes4.Name = "labelRes4";
            this.labelRes4.Size = new System.Drawing.Size(45, 17);
            this.labelRes4.TabIndex = 114;
            this.labelRes4.Text = "Res4";
            // 
            // pictureBoxAt_Res3
            // 
            this.pictureBoxAt_Res3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_Res3.Image")));
            this.pictureBoxAt_Res3.Location = new System.Drawing.Point(158, 103);
            this.pictureBoxAt_Res3.Name = "pictureBoxAt_Res3";
            this.pictureBoxAt_Res3.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_Res3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_Res3.TabIndex = 113;
            this.pictureBoxAt_Res3.TabStop = false;
            this.pictureBoxAt_Res3.Visible = false;
            // 
            // pictureBoxFa_Res3
            // 
            this.pictureBoxFa_Res3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_Res3.Image")));
            this.pictureBoxFa_Res3.Location = new System.Drawing.Point(158, 103);
            this.pictureBoxFa_Res3.Name = "pictureBoxFa_Res3";
            this.pictureBoxFa_Res3.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_Res3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_Res3.TabIndex = 112;
            this.pictureBoxFa_Res3.TabStop = false;
            this.pictureBoxFa_Res3.Visible = false;
            // 
            // labelRes3
            // 
            this.labelRes3.AutoSize = true;
            this.labelRes3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRes3.Location = new System.Drawing.Point(190, 106);
            this.labelRes3.Name = "labelRes3";
            this.labelRes3.Size = new System.Drawing.Size(45, 17);
            this.labelRes3.TabIndex = 111;
            this.labelRes3.Text = "Res3";
            // 
            // pictureBoxAt_Res2
            // 
            this.pictureBoxAt_Res2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_Res2.Image")));
            this.pictureBoxAt_Res2.Location = new System.Drawing.Point(158, 72);
            this.pictureBoxAt_Res2.Name = "pictureBoxAt_Res2";
            this.pictureBoxAt_Res2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_Res2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_Res2.TabIndex = 110;
            this.pictureBoxAt_Res2.TabStop = false;
            this.pictureBoxAt_Res2.Visible = false;
            // 
            // pictureBoxFa_Res2
            // 
            this.pictureBoxFa_Res2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_Res2.Image")));
            this.pictureBoxFa_Res2.Location = new System.Drawing.Point(158, 72);
            this.pictureBoxFa_Res2.Name = "pictureBoxFa_Res2";
            this.pictureBoxFa_Res2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_Res2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_Res2.TabIndex = 109;
            this.pictureBoxFa_Res2.TabStop = false;
            this.pictureBoxFa_Res2.Visible = false;
            // 
            // labelRes2
            // 
            this.labelRes2.AutoSize = true;
            this.labelRes2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRes2.Location = new System.Drawing.Point(190, 75);
            this.labelRes2.Name = "labelRes2";
            this.labelRes2.Size = new System.Drawing.Size(45, 17);
            this.labelRes2.TabIndex = 108;
            this.labelRes2.Text = "Res2";
            // 
            // pictureBoxAt_Res1
            // 
            this.pictureBoxAt_Res1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_Res1.Image")));
            this.pictureBoxAt_Res1.Location = new System.Drawing.Point(158, 41);
            this.pictureBoxAt_Res1.Name = "pictureBoxAt_Res1";
            this.pictureBoxAt_Res1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_Res1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_Res1.TabIndex = 107;
            this.pictureBoxAt_Res1.TabStop = false;
            this.pictureBoxAt_Res1.Visible = false;
            // 
            // pictureBoxFa_Res1
            // 
            this.pictureBoxFa_Res1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_Res1.Image")));
            this.pictureBoxFa_Res1.Location = new System.Drawing.Point(158, 41);
            this.pictureBoxFa_Res1.Name = "pictureBoxFa_Res1";
            this.pictureBoxFa_Res1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_Res1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_Res1.TabIndex = 106;
            this.pictureBoxFa_Res1.TabStop = false;
            this.pictureBoxFa_Res1.Visible = false;
            // 
            // labelRes1
            // 
            this.labelRes1.AutoSize = true;
            this.labelRes1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRes1.Location = new System.Drawing.Point(190, 44);
            this.labelRes1.Name = "labelRes1";
            this.labelRes1.Size = new System.Drawing.Size(45, 17);
            this.labelRes1.TabIndex = 105;
            this.labelRes1.Text = "Res1";
            // 
            // tabPageBat
            // 
            this.tabPageBat.Controls.Add(this.panelAlr_bat);
            this.tabPageBat.Location = new System.Drawing.Point(4, 22);
            this.tabPageBat.Name = "tabPageBat";
            this.tabPageBat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBat.Size = new System.Drawing.Size(447, 343);
            this.tabPageBat.TabIndex = 0;
            this.tabPageBat.Text = "Bateria";
            this.tabPageBat.UseVisualStyleBackColor = true;
            // 
            // panelAlr_bat
            // 
            this.panelAlr_bat.BackColor = System.Drawing.Color.Silver;
            this.panelAlr_bat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelAlr_bat.Controls.Add(this.pictureBoxAt_curr_limit);
            this.panelAlr_bat.Controls.Add(this.pictureBoxFa_curr_limit);
            this.panelAlr_bat.Controls.Add(this.label33);
            this.panelAlr_bat.Controls.Add(this.pictureBoxDes_del_str);
            this.panelAlr_bat.Controls.Add(this.pictureBoxAt_del_str);
            this.panelAlr_bat.Controls.Add(this.pictureBoxFa_del_str);
            this.panelAlr_bat.Controls.Add(this.label1);
            this.panelAlr_bat.Controls.Add(this.pictureBoxDes_tes_bat);
            this.panelAlr_bat.Controls.Add(this.pictureBoxAt_tes_bat);
            this.panelAlr_bat.Controls.Add(this.pictureBoxFa_tes_bat);
            this.panelAlr_bat.Controls.Add(this.label16);
            this.panelAlr_bat.Controls.Add(this.pictureBoxAt_fal_bat);
            this.panelAlr_bat.Controls.Add(this.pictureBoxFa_fal_bat);
            this.panelAlr_bat.Controls.Add(this.label15);
            this.panelAlr_bat.Controls.Add(this.pictureBoxDes_sim_baixo);
            this.panelAlr_bat.Controls.Add(this.pictureBoxAt_sim_baixo);
            this.panelAlr_bat.Controls.Add(this.pictureBoxFa_sim_baixo);
            this.panelAlr_bat.Controls.Add(this.label14);
            this.panelAlr_bat.Controls.Add(this.pictureBoxDes_bat_carg);
            this.panelAlr_bat.Controls.Add(this.pictureBoxAt_bat_carg);
            this.panelAlr_bat.Controls.Add(this.pictureBoxFa_bat_carg);
            this.panelAlr_bat.Controls.Add(this.label13);
            this.panelAlr_bat.Controls.Add(this.pictureBoxDes_sim_alto);
            this.panelAlr_bat.Controls.Add(this.pictureBoxAt_sim_alto);
            this.panelAlr_bat.Controls.Add(this.pictureBoxFa_sim_alto);
            this.panelAlr_bat.Controls.Add(this.label10);
            this.panelAlr_bat.Controls.Add(this.pictureBoxAt_bat_des);
            this.panelAlr_bat.Controls.Add(this.pictureBoxFa_bat_des);
            this.panelAlr_bat.Controls.Add(this.label18);
            this.panelAlr_bat.Controls.Add(this.pictureBoxDes_fal_bat);
            this.panelAlr_bat.Location = new System.Drawing.Point(6, 6);
            this.panelAlr_bat.Name = "panelAlr_bat";
            this.panelAlr_bat.Size = new System.Drawing.Size(435, 331);
            this.panelAlr_bat.TabIndex = 46;
            // 
            // pictureBoxAt_curr_limit
            // 
            this.pictureBoxAt_curr_limit.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_curr_limit.Image")));
            this.pictureBoxAt_curr_limit.Location = new System.Drawing.Point(124, 169);
            this.pictureBoxAt_curr_limit.Name = "pictureBoxAt_curr_limit";
            this.pictureBoxAt_curr_limit.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_curr_limit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_curr_limit.TabIndex = 74;
            this.pictureBoxAt_curr_limit.TabStop = false;
            // 
            // pictureBoxFa_curr_limit
            // 
            this.pictureBoxFa_curr_limit.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_curr_limit.Image")));
            this.pictureBoxFa_curr_limit.Location = new System.Drawing.Point(124, 169);
            this.pictureBoxFa_curr_limit.Name = "pictureBoxFa_curr_limit";
            this.pictureBoxFa_curr_limit.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_curr_limit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_curr_limit.TabIndex = 73;
            this.pictureBoxFa_curr_limit.TabStop = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(156, 173);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(119, 17);
            this.label33.TabIndex = 72;
            this.label33.Text = "Corrente Limite";
            // 
            // pictureBoxDes_del_str
            // 
            this.pictureBoxDes_del_str.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_del_str.Image")));
            this.pictureBoxDes_del_str.Location = new System.Drawing.Point(124, 263);
            this.pictureBoxDes_del_str.Name = "pictureBoxDes_del_str";
            this.pictureBoxDes_del_str.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_del_str.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_del_str.TabIndex = 71;
            this.pictureBoxDes_del_str.TabStop = false;
            // 
            // pictureBoxAt_del_str
            // 
            this.pictureBoxAt_del_str.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_del_str.Image")));
            this.pictureBoxAt_del_str.Location = new System.Drawing.Point(124, 263);
            this.pictureBoxAt_del_str.Name = "pictureBoxAt_del_str";
            this.pictureBoxAt_del_str.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_del_str.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_del_str.TabIndex = 70;
            this.pictureBoxAt_del_str.TabStop = false;
            this.pictureBoxAt_del_str.Visible = false;
            // 
            // pictureBoxFa_del_str
            // 
            this.pictureBoxFa_del_str.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_del_str.Image")));
            this.pictureBoxFa_del_str.Location = new System.Drawing.Point(124, 263);
            this.pictureBoxFa_del_str.Name = "pictureBoxFa_del_str";
            this.pictureBoxFa_del_str.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_del_str.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_del_str.TabIndex = 69;
            this.pictureBoxFa_del_str.TabStop = false;
            this.pictureBoxFa_del_str.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(156, 267);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 17);
            this.label1.TabIndex = 68;
            this.label1.Text = "Falha Delta String";
            // 
            // pictureBoxDes_tes_bat
            // 
            this.pictureBoxDes_tes_bat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_tes_bat.Image")));
            this.pictureBoxDes_tes_bat.Location = new System.Drawing.Point(124, 106);
            this.pictureBoxDes_tes_bat.Name = "pictureBoxDes_tes_bat";
            this.pictureBoxDes_tes_bat.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_tes_bat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_tes_bat.TabIndex = 67;
            this.pictureBoxDes_tes_bat.TabStop = false;
            // 
            // pictureBoxAt_tes_bat
            // 
            this.pictureBoxAt_tes_bat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_tes_bat.Image")));
            this.pictureBoxAt_tes_bat.Location = new System.Drawing.Point(124, 106);
            this.pictureBoxAt_tes_bat.Name = "pictureBoxAt_tes_bat";
            this.pictureBoxAt_tes_bat.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_tes_bat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_tes_bat.TabIndex = 66;
            this.pictureBoxAt_tes_bat.TabStop = false;
            this.pictureBoxAt_tes_bat.Visible = false;
            // 
            // pictureBoxFa_tes_bat
            // 
            this.pictureBoxFa_tes_bat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_tes_bat.Image")));
            this.pictureBoxFa_tes_bat.Location = new System.Drawing.Point(124, 106);
            this.pictureBoxFa_tes_bat.Name = "pictureBoxFa_tes_bat";
            this.pictureBoxFa_tes_bat.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_tes_bat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_tes_bat.TabIndex = 65;
            this.pictureBoxFa_tes_bat.TabStop = false;
            this.pictureBoxFa_tes_bat.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(155, 110);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(106, 17);
            this.label16.TabIndex = 64;
            this.label16.Text = "Teste Bateria";
            // 
            // pictureBoxAt_fal_bat
            // 
            this.pictureBoxAt_fal_bat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_fal_bat.Image")));
            this.pictureBoxAt_fal_bat.Location = new System.Drawing.Point(124, 137);
            this.pictureBoxAt_fal_bat.Name = "pictureBoxAt_fal_bat";
            this.pictureBoxAt_fal_bat.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_fal_bat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_fal_bat.TabIndex = 62;
            this.pictureBoxAt_fal_bat.TabStop = false;
            this.pictureBoxAt_fal_bat.Visible = false;
            // 
            // pictureBoxFa_fal_bat
            // 
            this.pictureBoxFa_fal_bat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_fal_bat.Image")));
            this.pictureBoxFa_fal_bat.Location = new System.Drawing.Point(124, 137);
            this.pictureBoxFa_fal_bat.Name = "pictureBoxFa_fal_bat";
            this.pictureBoxFa_fal_bat.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_fal_bat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_fal_bat.TabIndex = 61;
            this.pictureBoxFa_fal_bat.TabStop = false;
            this.pictureBoxFa_fal_bat.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(156, 141);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(105, 17);
            this.label15.TabIndex = 60;
            this.label15.Text = "Falha Bateria";
            // 
            // pictureBoxDes_sim_baixo
            // 
            this.pictureBoxDes_sim_baixo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_sim_baixo.Image")));
            this.pictureBoxDes_sim_baixo.Location = new System.Drawing.Point(124, 232);
            this.pictureBoxDes_sim_baixo.Name = "pictureBoxDes_sim_baixo";
            this.pictureBoxDes_sim_baixo.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_sim_baixo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_sim_baixo.TabIndex = 59;
            this.pictureBoxDes_sim_baixo.TabStop = false;
            this.pictureBoxDes_sim_baixo.Visible = false;
            // 
            // pictureBoxAt_sim_baixo
            // 
            this.pictureBoxAt_sim_baixo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_sim_baixo.Image")));
            this.pictureBoxAt_sim_baixo.Location = new System.Drawing.Point(124, 232);
            this.pictureBoxAt_sim_baixo.Name = "pictureBoxAt_sim_baixo";
            this.pictureBoxAt_sim_baixo.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_sim_baixo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_sim_baixo.TabIndex = 58;
            this.pictureBoxAt_sim_baixo.TabStop = false;
            this.pictureBoxAt_sim_baixo.Visible = false;
            // 
            // pictureBoxFa_sim_baixo
            // 
            this.pictureBoxFa_sim_baixo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_sim_baixo.Image")));
            this.pictureBoxFa_sim_baixo.Location = new System.Drawing.Point(124, 232);
            this.pictureBoxFa_sim_baixo.Name = "pictureBoxFa_sim_baixo";
            this.pictureBoxFa_sim_baixo.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_sim_baixo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_sim_baixo.TabIndex = 57;
            this.pictureBoxFa_sim_baixo.TabStop = false;
            this.pictureBoxFa_sim_baixo.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(156, 237);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(154, 17);
            this.label14.TabIndex = 56;
            this.label14.Text = "Delta Simetria Baixo";
            // 
            // pictureBoxDes_bat_carg
            // 
            this.pictureBoxDes_bat_carg.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_bat_carg.Image")));
            this.pictureBoxDes_bat_carg.Location = new System.Drawing.Point(124, 75);
            this.pictureBoxDes_bat_carg.Name = "pictureBoxDes_bat_carg";
            this.pictureBoxDes_bat_carg.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_bat_carg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_bat_carg.TabIndex = 55;
            this.pictureBoxDes_bat_carg.TabStop = false;
            this.pictureBoxDes_bat_carg.Visible = false;
            // 
            // pictureBoxAt_bat_carg
            // 
            this.pictureBoxAt_bat_carg.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_bat_carg.Image")));
            this.pictureBoxAt_bat_carg.Location = new System.Drawing.Point(124, 75);
            this.pictureBoxAt_bat_carg.Name = "pictureBoxAt_bat_carg";
            this.pictureBoxAt_bat_carg.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_bat_carg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_bat_carg.TabIndex = 54;
            this.pictureBoxAt_bat_carg.TabStop = false;
            this.pictureBoxAt_bat_carg.Visible = false;
            // 
            // pictureBoxFa_bat_carg
            // 
            this.pictureBoxFa_bat_carg.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_bat_carg.Image")));
            this.pictureBoxFa_bat_carg.Location = new System.Drawing.Point(124, 75);
            this.pictureBoxFa_bat_carg.Name = "pictureBoxFa_bat_carg";
            this.pictureBoxFa_bat_carg.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_bat_carg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_bat_carg.TabIndex = 53;
            this.pictureBoxFa_bat_carg.TabStop = false;
            this.pictureBoxFa_bat_carg.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(155, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(134, 17);
            this.label13.TabIndex = 52;
            this.label13.Text = "Bateria em Carga";
            // 
            // pictureBoxDes_sim_alto
            // 
            this.pictureBoxDes_sim_alto.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_sim_alto.Image")));
            this.pictureBoxDes_sim_alto.Location = new System.Drawing.Point(124, 201);
            this.pictureBoxDes_sim_alto.Name = "pictureBoxDes_sim_alto";
            this.pictureBoxDes_sim_alto.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_sim_alto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_sim_alto.TabIndex = 43;
            this.pictureBoxDes_sim_alto.TabStop = false;
            this.pictureBoxDes_sim_alto.Visible = false;
            // 
            // pictureBoxAt_sim_alto
            // 
            this.pictureBoxAt_sim_alto.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_sim_alto.Image")));
            this.pictureBoxAt_sim_alto.Location = new System.Drawing.Point(124, 201);
            this.pictureBoxAt_sim_alto.Name = "pictureBoxAt_sim_alto";
            this.pictureBoxAt_sim_alto.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_sim_alto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_sim_alto.TabIndex = 42;
            this.pictureBoxAt_sim_alto.TabStop = false;
            this.pictureBoxAt_sim_alto.Visible = false;
            // 
            // pictureBoxFa_sim_alto
            // 
            this.pictureBoxFa_sim_alto.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_sim_alto.Image")));
            this.pictureBoxFa_sim_alto.Location = new System.Drawing.Point(124, 201);
            this.pictureBoxFa_sim_alto.Name = "pictureBoxFa_sim_alto";
            this.pictureBoxFa_sim_alto.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_sim_alto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_sim_alto.TabIndex = 41;
            this.pictureBoxFa_sim_alto.TabStop = false;
            this.pictureBoxFa_sim_alto.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(156, 205);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(143, 17);
            this.label10.TabIndex = 40;
            this.label10.Text = "Delta Simetria Alto";
            // 
            // pictureBoxAt_bat_des
            // 
            this.pictureBoxAt_bat_des.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_bat_des.Image")));
            this.pictureBoxAt_bat_des.Location = new System.Drawing.Point(124, 44);
            this.pictureBoxAt_bat_des.Name = "pictureBoxAt_bat_des";
            this.pictureBoxAt_bat_des.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_bat_des.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_bat_des.TabIndex = 38;
            this.pictureBoxAt_bat_des.TabStop = false;
            this.pictureBoxAt_bat_des.Visible = false;
            // 
            // pictureBoxFa_bat_des
            // 
            this.pictureBoxFa_bat_des.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_bat_des.Image")));
            this.pictureBoxFa_bat_des.Location = new System.Drawing.Point(124, 44);
            this.pictureBoxFa_bat_des.Name = "pictureBoxFa_bat_des";
            this.pictureBoxFa_bat_des.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_bat_des.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_bat_des.TabIndex = 37;
            this.pictureBoxFa_bat_des.TabStop = false;
            this.pictureBoxFa_bat_des.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(155, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(160, 17);
            this.label18.TabIndex = 36;
            this.label18.Text = "Bateria em Descarga";
            // 
            // pictureBoxDes_fal_bat
            // 
            this.pictureBoxDes_fal_bat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_fal_bat.Image")));
            this.pictureBoxDes_fal_bat.Location = new System.Drawing.Point(124, 137);
            this.pictureBoxDes_fal_bat.Name = "pictureBoxDes_fal_bat";
            this.pictureBoxDes_fal_bat.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_fal_bat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_fal_bat.TabIndex = 63;
            this.pictureBoxDes_fal_bat.TabStop = false;
            // 
            // tabControlSta_Alm
            // 
            this.tabControlSta_Alm.Controls.Add(this.tabPageBat);
            this.tabControlSta_Alm.Controls.Add(this.tabPageRes);
            this.tabControlSta_Alm.Controls.Add(this.tabPageSist);
            this.tabControlSta_Alm.Controls.Add(this.tabPageInfra);
            this.tabControlSta_Alm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlSta_Alm.Location = new System.Drawing.Point(11, 9);
            this.tabControlSta_Alm.Name = "tabControlSta_Alm";
            this.tabControlSta_Alm.SelectedIndex = 0;
            this.tabControlSta_Alm.Size = new System.Drawing.Size(455, 369);
            this.tabControlSta_Alm.TabIndex = 1;
            // 
            // tabPageInfra
            // 
            this.tabPageInfra.Controls.Add(this.panelInfra);
            this.tabPageInfra.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfra.Name = "tabPageInfra";
            this.tabPageInfra.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfra.Size = new System.Drawing.Size(447, 343);
            this.tabPageInfra.TabIndex = 3;
            this.tabPageInfra.Text = "Infra";
            this.tabPageInfra.UseVisualStyleBackColor = true;
            // 
            // panelInfra
            // 
            this.panelInfra.BackColor = System.Drawing.Color.Silver;
            this.panelInfra.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInfra.Controls.Add(this.pictureBoxDes_fugamais);
            this.panelInfra.Controls.Add(this.pictureBoxAt_fugamais);
            this.panelInfra.Controls.Add(this.pictureBoxFa_fugamais);
            this.panelInfra.Controls.Add(this.label32);
            this.panelInfra.Controls.Add(this.pictureBoxDes_fugamenos);
            this.panelInfra.Controls.Add(this.pictureBoxAt_fugamenos);
            this.panelInfra.Controls.Add(this.pictureBoxFa_fugamenos);
            this.panelInfra.Controls.Add(this.label31);
            this.panelInfra.Controls.Add(this.pictureBoxAt_sens_temp);
            this.panelInfra.Controls.Add(this.pictureBoxFa_sens_temp);
            this.panelInfra.Controls.Add(this.label30);
            this.panelInfra.Controls.Add(this.pictureBoxDes_temp_bai);
            this.panelInfra.Controls.Add(this.pictureBoxAt_temp_bai);
            this.panelInfra.Controls.Add(this.pictureBoxFa_temp_bai);
            this.panelInfra.Controls.Add(this.label19);
            this.panelInfra.Controls.Add(this.pictureBoxDes_temp_alt);
            this.panelInfra.Controls.Add(this.pictureBoxAt_temp_alt);
            this.panelInfra.Controls.Add(this.pictureBoxFa_temp_alt);
            this.panelInfra.Controls.Add(this.label17);
            this.panelInfra.Controls.Add(this.pictureBoxDes_gr_vent_3);
            this.panelInfra.Controls.Add(this.pictureBoxAt_gr_vent_3);
            this.panelInfra.Controls.Add(this.pictureBoxFa_gr_vent_3);
            this.panelInfra.Controls.Add(this.label9);
            this.panelInfra.Controls.Add(this.pictureBoxDes_gr_vent_2);
            this.panelInfra.Controls.Add(this.pictureBoxAt_gr_vent_2);
            this.panelInfra.Controls.Add(this.pictureBoxFa_gr_vent_2);
            this.panelInfra.Controls.Add(this.label8);
            this.panelInfra.Controls.Add(this.pictureBoxDes_gr_vent_1);
            this.panelInfra.Controls.Add(this.pictureBoxAt_gr_vent_1);
            this.panelInfra.Controls.Add(this.pictureBoxFa_gr_vent_1);
            this.panelInfra.Controls.Add(this.label7);
            this.panelInfra.Location = new System.Drawing.Point(6, 6);
            this.panelInfra.Name = "panelInfra";
            this.panelInfra.Size = new System.Drawing.Size(435, 331);
            this.panelInfra.TabIndex = 47;
            // 
            // pictureBoxDes_fugamais
            // 
            this.pictureBoxDes_fugamais.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_fugamais.Image")));
            this.pictureBoxDes_fugamais.Location = new System.Drawing.Point(111, 261);
            this.pictureBoxDes_fugamais.Name = "pictureBoxDes_fugamais";
            this.pictureBoxDes_fugamais.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_fugamais.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_fugamais.TabIndex = 139;
            this.pictureBoxDes_fugamais.TabStop = false;
            this.pictureBoxDes_fugamais.Visible = false;
            // 
            // pictureBoxAt_fugamais
            // 
            this.pictureBoxAt_fugamais.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_fugamais.Image")));
            this.pictureBoxAt_fugamais.Location = new System.Drawing.Point(111, 261);
            this.pictureBoxAt_fugamais.Name = "pictureBoxAt_fugamais";
            this.pictureBoxAt_fugamais.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_fugamais.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_fugamais.TabIndex = 138;
            this.pictureBoxAt_fugamais.TabStop = false;
            this.pictureBoxAt_fugamais.Visible = false;
            // 
            // pictureBoxFa_fugamais
            // 
            this.pictureBoxFa_fugamais.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_fugamais.Image")));
            this.pictureBoxFa_fugamais.Location = new System.Drawing.Point(111, 261);
            this.pictureBoxFa_fugamais.Name = "pictureBoxFa_fugamais";
            this.pictureBoxFa_fugamais.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_fugamais.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_fugamais.TabIndex = 137;
            this.pictureBoxFa_fugamais.TabStop = false;
            this.pictureBoxFa_fugamais.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(143, 264);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(106, 17);
            this.label32.TabIndex = 136;
            this.label32.Text = "Fuga Positiva";
            // 
            // pictureBoxDes_fugamenos
            // 
            this.pictureBoxDes_fugamenos.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_fugamenos.Image")));
            this.pictureBoxDes_fugamenos.Location = new System.Drawing.Point(111, 230);
            this.pictureBoxDes_fugamenos.Name = "pictureBoxDes_fugamenos";
            this.pictureBoxDes_fugamenos.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_fugamenos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_fugamenos.TabIndex = 135;
            this.pictureBoxDes_fugamenos.TabStop = false;
            this.pictureBoxDes_fugamenos.Visible = false;
            // 
            // pictureBoxAt_fugamenos
            // 
            this.pictureBoxAt_fugamenos.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_fugamenos.Image")));
            this.pictureBoxAt_fugamenos.Location = new System.Drawing.Point(111, 230);
            this.pictureBoxAt_fugamenos.Name = "pictureBoxAt_fugamenos";
            this.pictureBoxAt_fugamenos.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_fugamenos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_fugamenos.TabIndex = 134;
            this.pictureBoxAt_fugamenos.TabStop = false;
            this.pictureBoxAt_fugamenos.Visible = false;
            // 
            // pictureBoxFa_fugamenos
            // 
            this.pictureBoxFa_fugamenos.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_fugamenos.Image")));
            this.pictureBoxFa_fugamenos.Location = new System.Drawing.Point(111, 230);
            this.pictureBoxFa_fugamenos.Name = "pictureBoxFa_fugamenos";
            this.pictureBoxFa_fugamenos.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_fugamenos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_fugamenos.TabIndex = 133;
            this.pictureBoxFa_fugamenos.TabStop = false;
            this.pictureBoxFa_fugamenos.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(143, 233);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(113, 17);
            this.label31.TabIndex = 132;
            this.label31.Text = "Fuga Negativa";
            // 
            // pictureBoxAt_sens_temp
            // 
            this.pictureBoxAt_sens_temp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_sens_temp.Image")));
            this.pictureBoxAt_sens_temp.Location = new System.Drawing.Point(111, 107);
            this.pictureBoxAt_sens_temp.Name = "pictureBoxAt_sens_temp";
            this.pictureBoxAt_sens_temp.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_sens_temp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_sens_temp.TabIndex = 131;
            this.pictureBoxAt_sens_temp.TabStop = false;
            this.pictureBoxAt_sens_temp.Visible = false;
            // 
            // pictureBoxFa_sens_temp
            // 
            this.pictureBoxFa_sens_temp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_sens_temp.Image")));
            this.pictureBoxFa_sens_temp.Location = new System.Drawing.Point(111, 107);
            this.pictureBoxFa_sens_temp.Name = "pictureBoxFa_sens_temp";
            this.pictureBoxFa_sens_temp.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_sens_temp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_sens_temp.TabIndex = 130;
            this.pictureBoxFa_sens_temp.TabStop = false;
            this.pictureBoxFa_sens_temp.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(143, 110);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(202, 17);
            this.label30.TabIndex = 129;
            this.label30.Text = "Falha Sensor Temperatura";
            // 
            // pictureBoxDes_temp_bai
            // 
            this.pictureBoxDes_temp_bai.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_temp_bai.Image")));
            this.pictureBoxDes_temp_bai.Location = new System.Drawing.Point(111, 76);
            this.pictureBoxDes_temp_bai.Name = "pictureBoxDes_temp_bai";
            this.pictureBoxDes_temp_bai.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_temp_bai.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_temp_bai.TabIndex = 115;
            this.pictureBoxDes_temp_bai.TabStop = false;
            this.pictureBoxDes_temp_bai.Visible = false;
            // 
            // pictureBoxAt_temp_bai
            // 
            this.pictureBoxAt_temp_bai.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_temp_bai.Image")));
            this.pictureBoxAt_temp_bai.Location = new System.Drawing.Point(111, 76);
            this.pictureBoxAt_temp_bai.Name = "pictureBoxAt_temp_bai";
            this.pictureBoxAt_temp_bai.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_temp_bai.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_temp_bai.TabIndex = 114;
            this.pictureBoxAt_temp_bai.TabStop = false;
            this.pictureBoxAt_temp_bai.Visible = false;
            // 
            // pictureBoxFa_temp_bai
            // 
            this.pictureBoxFa_temp_bai.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_temp_bai.Image")));
            this.pictureBoxFa_temp_bai.Location = new System.Drawing.Point(111, 76);
            this.pictureBoxFa_temp_bai.Name = "pictureBoxFa_temp_bai";
            this.pictureBoxFa_temp_bai.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_temp_bai.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_temp_bai.TabIndex = 113;
            this.pictureBoxFa_temp_bai.TabStop = false;
            this.pictureBoxFa_temp_bai.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(143, 79);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(145, 17);
            this.label19.TabIndex = 112;
            this.label19.Text = "Temperatura Baixa";
            // 
            // pictureBoxDes_temp_alt
            // 
            this.pictureBoxDes_temp_alt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_temp_alt.Image")));
            this.pictureBoxDes_temp_alt.Location = new System.Drawing.Point(111, 45);
            this.pictureBoxDes_temp_alt.Name = "pictureBoxDes_temp_alt";
            this.pictureBoxDes_temp_alt.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_temp_alt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_temp_alt.TabIndex = 111;
            this.pictureBoxDes_temp_alt.TabStop = false;
            this.pictureBoxDes_temp_alt.Visible = false;
            // 
            // pictureBoxAt_temp_alt
            // 
            this.pictureBoxAt_temp_alt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_temp_alt.Image")));
            this.pictureBoxAt_temp_alt.Location = new System.Drawing.Point(111, 45);
            this.pictureBoxAt_temp_alt.Name = "pictureBoxAt_temp_alt";
            this.pictureBoxAt_temp_alt.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_temp_alt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_temp_alt.TabIndex = 110;
            this.pictureBoxAt_temp_alt.TabStop = false;
            this.pictureBoxAt_temp_alt.Visible = false;
            // 
            // pictureBoxFa_temp_alt
            // 
            this.pictureBoxFa_temp_alt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_temp_alt.Image")));
            this.pictureBoxFa_temp_alt.Location = new System.Drawing.Point(111, 45);
            this.pictureBoxFa_temp_alt.Name = "pictureBoxFa_temp_alt";
            this.pictureBoxFa_temp_alt.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_temp_alt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_temp_alt.TabIndex = 109;
            this.pictureBoxFa_temp_alt.TabStop = false;
            this.pictureBoxFa_temp_alt.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(143, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(134, 17);
            this.label17.TabIndex = 108;
            this.label17.Text = "Temperatura Alta";
            // 
            // pictureBoxDes_gr_vent_3
            // 
            this.pictureBoxDes_gr_vent_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_gr_vent_3.Image")));
            this.pictureBoxDes_gr_vent_3.Location = new System.Drawing.Point(111, 200);
            this.pictureBoxDes_gr_vent_3.Name = "pictureBoxDes_gr_vent_3";
            this.pictureBoxDes_gr_vent_3.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_gr_vent_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_gr_vent_3.TabIndex = 107;
            this.pictureBoxDes_gr_vent_3.TabStop = false;
            this.pictureBoxDes_gr_vent_3.Visible = false;
            // 
            // pictureBoxAt_gr_vent_3
            // 
            this.pictureBoxAt_gr_vent_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_gr_vent_3.Image")));
            this.pictureBoxAt_gr_vent_3.Location = new System.Drawing.Point(111, 200);
            this.pictureBoxAt_gr_vent_3.Name = "pictureBoxAt_gr_vent_3";
            this.pictureBoxAt_gr_vent_3.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_gr_vent_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_gr_vent_3.TabIndex = 106;
            this.pictureBoxAt_gr_vent_3.TabStop = false;
            this.pictureBoxAt_gr_vent_3.Visible = false;
            // 
            // pictureBoxFa_gr_vent_3
            // 
            this.pictureBoxFa_gr_vent_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_gr_vent_3.Image")));
            this.pictureBoxFa_gr_vent_3.Location = new System.Drawing.Point(111, 200);
            this.pictureBoxFa_gr_vent_3.Name = "pictureBoxFa_gr_vent_3";
            this.pictureBoxFa_gr_vent_3.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_gr_vent_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_gr_vent_3.TabIndex = 105;
            this.pictureBoxFa_gr_vent_3.TabStop = false;
            this.pictureBoxFa_gr_vent_3.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(143, 203);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(155, 17);
            this.label9.TabIndex = 104;
            this.label9.Text = "Falha Grupo Vent. 3";
            // 
            // pictureBoxDes_gr_vent_2
            // 
            this.pictureBoxDes_gr_vent_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_gr_vent_2.Image")));
            this.pictureBoxDes_gr_vent_2.Location = new System.Drawing.Point(111, 169);
            this.pictureBoxDes_gr_vent_2.Name = "pictureBoxDes_gr_vent_2";
            this.pictureBoxDes_gr_vent_2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_gr_vent_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_gr_vent_2.TabIndex = 103;
            this.pictureBoxDes_gr_vent_2.TabStop = false;
            this.pictureBoxDes_gr_vent_2.Visible = false;
            // 
            // pictureBoxAt_gr_vent_2
            // 
            this.pictureBoxAt_gr_vent_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_gr_vent_2.Image")));
            this.pictureBoxAt_gr_vent_2.Location = new System.Drawing.Point(111, 169);
            this.pictureBoxAt_gr_vent_2.Name = "pictureBoxAt_gr_vent_2";
            this.pictureBoxAt_gr_vent_2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_gr_vent_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_gr_vent_2.TabIndex = 102;
            this.pictureBoxAt_gr_vent_2.TabStop = false;
            this.pictureBoxAt_gr_vent_2.Visible = false;
            // 
            // pictureBoxFa_gr_vent_2
            // 
            this.pictureBoxFa_gr_vent_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_gr_vent_2.Image")));
            this.pictureBoxFa_gr_vent_2.Location = new System.Drawing.Point(111, 169);
            this.pictureBoxFa_gr_vent_2.Name = "pictureBoxFa_gr_vent_2";
            this.pictureBoxFa_gr_vent_2.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_gr_vent_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_gr_vent_2.TabIndex = 101;
            this.pictureBoxFa_gr_vent_2.TabStop = false;
            this.pictureBoxFa_gr_vent_2.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(143, 172);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(155, 17);
            this.label8.TabIndex = 100;
            this.label8.Text = "Falha Grupo Vent. 2";
            // 
            // pictureBoxDes_gr_vent_1
            // 
            this.pictureBoxDes_gr_vent_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDes_gr_vent_1.Image")));
            this.pictureBoxDes_gr_vent_1.Location = new System.Drawing.Point(111, 138);
            this.pictureBoxDes_gr_vent_1.Name = "pictureBoxDes_gr_vent_1";
            this.pictureBoxDes_gr_vent_1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxDes_gr_vent_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDes_gr_vent_1.TabIndex = 99;
            this.pictureBoxDes_gr_vent_1.TabStop = false;
            this.pictureBoxDes_gr_vent_1.Visible = false;
            // 
            // pictureBoxAt_gr_vent_1
            // 
            this.pictureBoxAt_gr_vent_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAt_gr_vent_1.Image")));
            this.pictureBoxAt_gr_vent_1.Location = new System.Drawing.Point(111, 138);
            this.pictureBoxAt_gr_vent_1.Name = "pictureBoxAt_gr_vent_1";
            this.pictureBoxAt_gr_vent_1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxAt_gr_vent_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAt_gr_vent_1.TabIndex = 98;
            this.pictureBoxAt_gr_vent_1.TabStop = false;
            this.pictureBoxAt_gr_vent_1.Visible = false;
            // 
            // pictureBoxFa_gr_vent_1
            // 
            this.pictureBoxFa_gr_vent_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFa_gr_vent_1.Image")));
            this.pictureBoxFa_gr_vent_1.Location = new System.Drawing.Point(111, 138);
            this.pictureBoxFa_gr_vent_1.Name = "pictureBoxFa_gr_vent_1";
            this.pictureBoxFa_gr_vent_1.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFa_gr_vent_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFa_gr_vent_1.TabIndex = 97;
            this.pictureBoxFa_gr_vent_1.TabStop = false;
            this.pictureBoxFa_gr_vent_1.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(143, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(225, 17);
            this.label7.TabIndex = 96;
            this.label7.Text = "Falha Grupo Vent. 1 / Externo";
            // 
            // timerStatus_alr
            // 
            this.timerStatus_alr.Interval = 1500;
            this.timerStatus_alr.Tick += new System.EventHandler(this.timerStatus_alr_Tick);
            // 
            // Stat_alarmes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(480, 390);
            this.Controls.Add(this.tabControlSta_Alm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Stat_alarmes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ---- Status Alarmes ----";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Stat_alarmes_FormClosed);
            this.Load += new System.EventHandler(this.Stat_alarmes_Load);
            this.tabPageSist.ResumeLayout(false);
            this.panelSis_alr.ResumeLayout(false);
            this.panelSis_alr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_can)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_LVD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_LVD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_manut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_contc_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_manut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_contc_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_uscc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_LVD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_rs485)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_contc_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_rs485)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_uscc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_can)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_contc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_usb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_ether)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_can)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_ether)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_flut_Baix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_usb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_flut_alt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_LVD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_contc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_contc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_LVD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_flut_baix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_LVD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_flut_baix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_flut_alt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_flut_alt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_cc_alta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_cc_alta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_prot_ab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_prot_ab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fal_mais_ur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fal_mais_ur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fal_ur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fal_ur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fal_ac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fal_ac)).EndInit();
            this.tabPageRes.ResumeLayout(false);
            this.panelAlr_res.ResumeLayout(false);
            this.panelAlr_res.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_Res7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_Res1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_Res1)).EndInit();
            this.tabPageBat.ResumeLayout(false);
            this.panelAlr_bat.ResumeLayout(false);
            this.panelAlr_bat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_curr_limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_curr_limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_del_str)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_del_str)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_del_str)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_tes_bat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_tes_bat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_tes_bat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fal_bat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fal_bat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_sim_baixo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_sim_baixo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_sim_baixo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_bat_carg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_bat_carg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_bat_carg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_sim_alto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_sim_alto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_sim_alto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_bat_des)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_bat_des)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_fal_bat)).EndInit();
            this.tabControlSta_Alm.ResumeLayout(false);
            this.tabPageInfra.ResumeLayout(false);
            this.panelInfra.ResumeLayout(false);
            this.panelInfra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_fugamais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fugamais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fugamais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_fugamenos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_fugamenos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_fugamenos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_sens_temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_sens_temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_temp_bai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_temp_bai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_temp_bai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_temp_alt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_temp_alt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_temp_alt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_gr_vent_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_gr_vent_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_gr_vent_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_gr_vent_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_gr_vent_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_gr_vent_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDes_gr_vent_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAt_gr_vent_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFa_gr_vent_1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPageSist;
        private System.Windows.Forms.Panel panelSis_alr;
        private System.Windows.Forms.PictureBox pictureBoxDes_can;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pictureBoxAt_LVD2;
        private System.Windows.Forms.PictureBox pictureBoxFa_LVD2;
        private System.Windows.Forms.PictureBox pictureBoxFa_manut;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pictureBoxDes_contc_2;
        private System.Windows.Forms.PictureBox pictureBoxAt_manut;
        private System.Windows.Forms.PictureBox pictureBoxAt_contc_2;
        private System.Windows.Forms.PictureBox pictureBoxAt_uscc;
        private System.Windows.Forms.PictureBox pictureBoxDes_LVD2;
        private System.Windows.Forms.PictureBox pictureBoxFa_rs485;
        private System.Windows.Forms.PictureBox pictureBoxFa_contc_2;
        private System.Windows.Forms.PictureBox pictureBoxAt_rs485;
        private System.Windows.Forms.PictureBox pictureBoxFa_uscc;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pictureBoxAt_can;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox pictureBoxDes_contc_1;
        private System.Windows.Forms.PictureBox pictureBoxAt_usb;
        private System.Windows.Forms.PictureBox pictureBoxAt_ether;
        private System.Windows.Forms.PictureBox pictureBoxFa_can;
        private System.Windows.Forms.PictureBox pictureBoxFa_ether;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pictureBoxDes_flut_Baix;
        private System.Windows.Forms.PictureBox pictureBoxFa_usb;
        private System.Windows.Forms.PictureBox pictureBoxDes_flut_alt;
        private System.Windows.Forms.PictureBox pictureBoxDes_LVD1;
        private System.Windows.Forms.PictureBox pictureBoxAt_contc_1;
        private System.Windows.Forms.PictureBox pictureBoxFa_contc_1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pictureBoxAt_LVD1;
        private System.Windows.Forms.PictureBox pictureBoxAt_flut_baix;
        private System.Windows.Forms.PictureBox pictureBoxFa_LVD1;
        private System.Windows.Forms.PictureBox pictureBoxFa_flut_baix;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox pictureBoxAt_flut_alt;
        private System.Windows.Forms.PictureBox pictureBoxFa_flut_alt;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pictureBoxAt_cc_alta;
        private System.Windows.Forms.PictureBox pictureBoxFa_cc_alta;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBoxAt_prot_ab;
        private System.Windows.Forms.PictureBox pictureBoxFa_prot_ab;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBoxAt_fal_mais_ur;
        private System.Windows.Forms.PictureBox pictureBoxFa_fal_mais_ur;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBoxAt_fal_ur;
        private System.Windows.Forms.PictureBox pictureBoxFa_fal_ur;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxAt_fal_ac;
        private System.Windows.Forms.PictureBox pictureBoxFa_fal_ac;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPageRes;
        private System.Windows.Forms.Panel panelAlr_res;
        private System.Windows.Forms.PictureBox pictureBoxDes_Res7;
        private System.Windows.Forms.PictureBox pictureBoxAt_Res8;
        private System.Windows.Forms.PictureBox pictureBoxFa_Res8;
        private System.Windows.Forms.Label labelRes8;
        private System.Windows.Forms.PictureBox pictureBoxAt_Res7;
        private System.Windows.Forms.PictureBox pictureBoxFa_Res7;
        private System.Windows.Forms.Label labelRes7;
        private System.Windows.Forms.PictureBox pictureBoxAt_Res6;
        private System.Windows.Forms.PictureBox pictureBoxFa_Res6;
        private System.Windows.Forms.Label labelRes6;
        private System.Windows.Forms.PictureBox pictureBoxAt_Res5;
        private System.Windows.Forms.PictureBox pictureBoxFa_Res5;
        private System.Windows.Forms.Label labelRes5;
        private System.Windows.Forms.PictureBox pictureBoxAt_Res4;
        private System.Windows.Forms.PictureBox pictureBoxFa_Res4;
        private System.Windows.Forms.Label labelRes4;
        private System.Windows.Forms.PictureBox pictureBoxAt_Res3;
        private System.Windows.Forms.PictureBox pictureBoxFa_Res3;
        private System.Windows.Forms.Label labelRes3;
        private System.Windows.Forms.PictureBox pictureBoxAt_Res2;
        private System.Windows.Forms.PictureBox pictureBoxFa_Res2;
        private System.Windows.Forms.Label labelRes2;
        private System.Windows.Forms.PictureBox pictureBoxAt_Res1;
        private System.Windows.Forms.PictureBox pictureBoxFa_Res1;
        private System.Windows.Forms.Label labelRes1;
        private System.Windows.Forms.TabPage tabPageBat;
        private System.Windows.Forms.Panel panelAlr_bat;
        private System.Windows.Forms.PictureBox pictureBoxAt_curr_limit;
        private System.Windows.Forms.PictureBox pictureBoxFa_curr_limit;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pictureBoxDes_del_str;
        private System.Windows.Forms.PictureBox pictureBoxAt_del_str;
        private System.Windows.Forms.PictureBox pictureBoxFa_del_str;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxDes_tes_bat;
        private System.Windows.Forms.PictureBox pictureBoxAt_tes_bat;
        private System.Windows.Forms.PictureBox pictureBoxFa_tes_bat;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBoxAt_fal_bat;
        private System.Windows.Forms.PictureBox pictureBoxFa_fal_bat;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBoxDes_sim_baixo;
        private System.Windows.Forms.PictureBox pictureBoxAt_sim_baixo;
        private System.Windows.Forms.PictureBox pictureBoxFa_sim_baixo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBoxDes_bat_carg;
        private System.Windows.Forms.PictureBox pictureBoxAt_bat_carg;
        private System.Windows.Forms.PictureBox pictureBoxFa_bat_carg;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBoxDes_sim_alto;
        private System.Windows.Forms.PictureBox pictureBoxAt_sim_alto;
        private System.Windows.Forms.PictureBox pictureBoxFa_sim_alto;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBoxAt_bat_des;
        private System.Windows.Forms.PictureBox pictureBoxFa_bat_des;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pictureBoxDes_fal_bat;
        private System.Windows.Forms.TabControl tabControlSta_Alm;
        private System.Windows.Forms.TabPage tabPageInfra;
        private System.Windows.Forms.Panel panelInfra;
        private System.Windows.Forms.PictureBox pictureBoxDes_fugamais;
        private System.Windows.Forms.PictureBox pictureBoxAt_fugamais;
        private System.Windows.Forms.PictureBox pictureBoxFa_fugamais;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pictureBoxDes_fugamenos;
        private System.Windows.Forms.PictureBox pictureBoxAt_fugamenos;
        private System.Windows.Forms.PictureBox pictureBoxFa_fugamenos;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.PictureBox pictureBoxAt_sens_temp;
        private System.Windows.Forms.PictureBox pictureBoxFa_sens_temp;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.PictureBox pictureBoxDes_temp_bai;
        private System.Windows.Forms.PictureBox pictureBoxAt_temp_bai;
        private System.Windows.Forms.PictureBox pictureBoxFa_temp_bai;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pictureBoxDes_temp_alt;
        private System.Windows.Forms.PictureBox pictureBoxAt_temp_alt;
        private System.Windows.Forms.PictureBox pictureBoxFa_temp_alt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBoxDes_gr_vent_3;
        private System.Windows.Forms.PictureBox pictureBoxAt_gr_vent_3;
        private System.Windows.Forms.PictureBox pictureBoxFa_gr_vent_3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBoxDes_gr_vent_2;
        private System.Windows.Forms.PictureBox pictureBoxAt_gr_vent_2;
        private System.Windows.Forms.PictureBox pictureBoxFa_gr_vent_2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBoxDes_gr_vent_1;
        private System.Windows.Forms.PictureBox pictureBoxAt_gr_vent_1;
        private System.Windows.Forms.PictureBox pictureBoxFa_gr_vent_1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timerStatus_alr;
    }
}

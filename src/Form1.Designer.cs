namespace cryptor
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.sfdk = new System.Windows.Forms.SaveFileDialog();
            this.ofdloadkey = new System.Windows.Forms.OpenFileDialog();
            this.ofdimagestegloadhide = new System.Windows.Forms.OpenFileDialog();
            this.sfdstegsave = new System.Windows.Forms.SaveFileDialog();
            this.cmstegusevarious = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mistegusekeydes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mistegusekeytdes = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdimagestegloadrecover = new System.Windows.Forms.OpenFileDialog();
            this.ofdfilesig = new System.Windows.Forms.OpenFileDialog();
            this.sfdpairskt = new System.Windows.Forms.SaveFileDialog();
            this.sfdsigs = new System.Windows.Forms.SaveFileDialog();
            this.ofdsigs = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ofda = new System.Windows.Forms.OpenFileDialog();
            this.sfda = new System.Windows.Forms.SaveFileDialog();
            this.ofdhashfile = new System.Windows.Forms.OpenFileDialog();
            this.cmcopyhtocl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mihoffilecopyclt = new System.Windows.Forms.ToolStripMenuItem();
            this.mihoffilecopyclb = new System.Windows.Forms.ToolStripMenuItem();
            this.mihoffilecopyclmdf = new System.Windows.Forms.ToolStripMenuItem();
            this.sfdhashoffile = new System.Windows.Forms.SaveFileDialog();
            this.sfdsteg = new System.Windows.Forms.SaveFileDialog();
            this.ofdstegload = new System.Windows.Forms.OpenFileDialog();
            this.cmemail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.theReceiverWILLNEEDTheInformationInOrderToDECRYPTTheMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miemcopycl = new System.Windows.Forms.ToolStripMenuItem();
            this.fbdfilestosignwithkeys = new System.Windows.Forms.FolderBrowserDialog();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tc = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tbkdes = new System.Windows.Forms.TextBox();
            this.bkgenkeydes = new System.Windows.Forms.Button();
            this.bkcopycldes = new System.Windows.Forms.Button();
            this.bksavedes = new System.Windows.Forms.Button();
            this.bkloaddes = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbktdes = new System.Windows.Forms.TextBox();
            this.bgenkey3des = new System.Windows.Forms.Button();
            this.bkcopycltdes = new System.Windows.Forms.Button();
            this.bksavetdes = new System.Windows.Forms.Button();
            this.bkloadtdes = new System.Windows.Forms.Button();
            this.bksavedestdes = new System.Windows.Forms.Button();
            this.bkloaddestdes = new System.Windows.Forms.Button();
            this.linfok = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.bdesfileenc = new System.Windows.Forms.Button();
            this.btdesfileenc = new System.Windows.Forms.Button();
            this.bencfiledestdes = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.tbakfilee = new System.Windows.Forms.TextBox();
            this.bloadafenc = new System.Windows.Forms.Button();
            this.bfaenc = new System.Windows.Forms.Button();
            this.ballmfileenc = new System.Windows.Forms.Button();
            this.linfo = new System.Windows.Forms.Label();
            this.linfosave = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.bencryptedfileload = new System.Windows.Forms.Button();
            this.bdesfiledec = new System.Windows.Forms.Button();
            this.btdesfiledec = new System.Windows.Forms.Button();
            this.bdecfiletdesdes = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.tbakfiled = new System.Windows.Forms.TextBox();
            this.bloadafdec = new System.Windows.Forms.Button();
            this.bfadec = new System.Windows.Forms.Button();
            this.ballmfiledec = new System.Windows.Forms.Button();
            this.linfo2 = new System.Windows.Forms.Label();
            this.linfoencfile = new System.Windows.Forms.Label();
            this.labinfoencfile = new System.Windows.Forms.Label();
            this.labfilenameencrypted = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.rtbtextencoriginal = new System.Windows.Forms.RichTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.bdestextenc = new System.Windows.Forms.Button();
            this.btdestextenc = new System.Windows.Forms.Button();
            this.benctextdestdes = new System.Windows.Forms.Button();
            this.btaenc = new System.Windows.Forms.Button();
            this.ballmtextenc = new System.Windows.Forms.Button();
            this.labinfoenctext = new System.Windows.Forms.Label();
            this.rtbtextencfinal = new System.Windows.Forms.RichTextBox();
            this.linfoenctext = new System.Windows.Forms.Label();
            this.linfosave2 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.rtbtextdecoriginal = new System.Windows.Forms.RichTextBox();
            this.bencryptedtextload = new System.Windows.Forms.Button();
            this.bdestextdec = new System.Windows.Forms.Button();
            this.btdestextdec = new System.Windows.Forms.Button();
            this.bdectextdestdes = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.bloadatdec = new System.Windows.Forms.Button();
            this.btadec = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.bloadatddtdec = new System.Windows.Forms.Button();
            this.btatdddec = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.rtbtextdecfinal = new System.Windows.Forms.RichTextBox();
            this.linfodectext = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.rtbtext_oftext = new System.Windows.Forms.RichTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbsigkeywordtext = new System.Windows.Forms.TextBox();
            this.bsiggentext = new System.Windows.Forms.Button();
            this.bsigloadpu = new System.Windows.Forms.Button();
            this.tbsigputext = new System.Windows.Forms.TextBox();
            this.bsigloadpr = new System.Windows.Forms.Button();
            this.tbsigprtext = new System.Windows.Forms.TextBox();
            this.bverauttext = new System.Windows.Forms.Button();
            this.linfovertext = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.tbsigkeywordfile = new System.Windows.Forms.TextBox();
            this.bsiggenfile = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.labfilenamesigned = new System.Windows.Forms.Label();
            this.bsigloadpufile = new System.Windows.Forms.Button();
            this.tbsigpufile = new System.Windows.Forms.TextBox();
            this.bsigloadprfile = new System.Windows.Forms.Button();
            this.tbsigprfile = new System.Windows.Forms.TextBox();
            this.bverautfile = new System.Windows.Forms.Button();
            this.lfilenametover = new System.Windows.Forms.Label();
            this.labfilenamever = new System.Windows.Forms.Label();
            this.linfoverfile = new System.Windows.Forms.Label();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.label42 = new System.Windows.Forms.Label();
            this.tbsigkeyword_morefiles = new System.Windows.Forms.TextBox();
            this.bsiggen_morefiles = new System.Windows.Forms.Button();
            this.lvfilestosignwithkeys = new System.Windows.Forms.ListView();
            this.bgensavekeysfor_multiplefiles = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.bfileselforhash = new System.Windows.Forms.Button();
            this.labfilenametohash = new System.Windows.Forms.Label();
            this.bhashoffileasbt = new System.Windows.Forms.Button();
            this.bhashoffilegetmdf = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.tbhashashoffileastext = new System.Windows.Forms.TextBox();
            this.labfiletohashbytes = new System.Windows.Forms.Label();
            this.tbhashashoffileasbytes = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbhashashoffileasmdf = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.bhashoffileremcom = new System.Windows.Forms.Button();
            this.bhashoffileremminus = new System.Windows.Forms.Button();
            this.bhashoffilecopycl = new System.Windows.Forms.Button();
            this.bhashoffilesavetofile = new System.Windows.Forms.Button();
            this.linfohfile = new System.Windows.Forms.Label();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.tbtexttohash = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbsaltforhashoftext = new System.Windows.Forms.TextBox();
            this.bhashcomputefortext = new System.Windows.Forms.Button();
            this.tbhashoftextastext = new System.Windows.Forms.TextBox();
            this.tbhashoftextasbytes = new System.Windows.Forms.TextBox();
            this.bhashoftextremcom = new System.Windows.Forms.Button();
            this.bhashoftextcopycl = new System.Windows.Forms.Button();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.rtbemplain = new System.Windows.Forms.RichTextBox();
            this.bdestextencem = new System.Windows.Forms.Button();
            this.btdestextencem = new System.Windows.Forms.Button();
            this.benctextdestdesem = new System.Windows.Forms.Button();
            this.btaencem = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.rtbemenc = new System.Windows.Forms.RichTextBox();
            this.bemsavci = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.tbemto = new System.Windows.Forms.TextBox();
            this.bemsend = new System.Windows.Forms.Button();
            this.labinfem = new System.Windows.Forms.Label();
            this.linfosave3 = new System.Windows.Forms.Label();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.bgp10ch4c2n = new System.Windows.Forms.Button();
            this.bgp20ch6c6n = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.tbgp = new System.Windows.Forms.TextBox();
            this.bgpcopytoclip = new System.Windows.Forms.Button();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.bguidgen = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.tbguid = new System.Windows.Forms.TextBox();
            this.bguidcopytoclip = new System.Windows.Forms.Button();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.tbtextoriginalforpairs = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.nudpairsnum = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.lvpairs = new System.Windows.Forms.ListView();
            this.bsavepairskeysenct = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bmanuale = new System.Windows.Forms.Button();
            this.bmanualr = new System.Windows.Forms.Button();
            this.bvsite = new System.Windows.Forms.Button();
            this.bvos = new System.Windows.Forms.Button();
            this.babout = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.bstegimgsel = new System.Windows.Forms.Button();
            this.pbstegimghiding = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbstegtexthidden = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbstegpassencode = new System.Windows.Forms.TextBox();
            this.bstegselkeyhiding = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.bsteghide = new System.Windows.Forms.Button();
            this.bstegsave = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.bstegimgload = new System.Windows.Forms.Button();
            this.pbstegimgrecovery = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbstegpassdecode = new System.Windows.Forms.TextBox();
            this.bstegselkeyrecovery = new System.Windows.Forms.Button();
            this.bstegload = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.bstegrecover = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.tbstegtextrecovered = new System.Windows.Forms.TextBox();
            this.bfenc = new System.Windows.Forms.Button();
            this.bfdec = new System.Windows.Forms.Button();
            this.btenc = new System.Windows.Forms.Button();
            this.btdec = new System.Windows.Forms.Button();
            this.bsteg = new System.Windows.Forms.Button();
            this.bfh = new System.Windows.Forms.Button();
            this.bth = new System.Windows.Forms.Button();
            this.bem = new System.Windows.Forms.Button();
            this.buids = new System.Windows.Forms.Button();
            this.bkps = new System.Windows.Forms.Button();
            this.bexit = new System.Windows.Forms.Button();
            this.labig = new System.Windows.Forms.Label();
            this.cmstegusevarious.SuspendLayout();
            this.cmcopyhtocl.SuspendLayout();
            this.cmemail.SuspendLayout();
            this.tc.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudpairsnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbstegimghiding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbstegimgrecovery)).BeginInit();
            this.SuspendLayout();
            // 
            // cmstegusevarious
            // 
            this.cmstegusevarious.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.mistegusekeydes,
            this.toolStripSeparator7,
            this.mistegusekeytdes});
            this.cmstegusevarious.Name = "cmstegusevarious";
            // 
            // mistegusekeydes
            // 
            this.mistegusekeydes.Enabled = false;
            this.mistegusekeydes.Name = "mistegusekeydes";
            this.mistegusekeydes.Text = "Use the DES key";
            this.mistegusekeydes.Click += new System.EventHandler(this.mistegusekeydes_Click);
            // 
            // mistegusekeytdes
            // 
            this.mistegusekeytdes.Enabled = false;
            this.mistegusekeytdes.Name = "mistegusekeytdes";
            this.mistegusekeytdes.Text = "Use the 3DES key";
            this.mistegusekeytdes.Click += new System.EventHandler(this.mistegusekeytdes_Click);
            // 
            // cmcopyhtocl
            // 
            this.cmcopyhtocl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.mihoffilecopyclt,
            this.mihoffilecopyclb,
            this.mihoffilecopyclmdf});
            this.cmcopyhtocl.Name = "cmcopyhtocl";
            // 
            // mihoffilecopyclt
            // 
            this.mihoffilecopyclt.Name = "mihoffilecopyclt";
            this.mihoffilecopyclt.Text = "Copy the hash as text";
            this.mihoffilecopyclt.Click += new System.EventHandler(this.mihoffilecopyclt_Click);
            // 
            // mihoffilecopyclb
            // 
            this.mihoffilecopyclb.Name = "mihoffilecopyclb";
            this.mihoffilecopyclb.Text = "Copy the hash as bytes";
            this.mihoffilecopyclb.Click += new System.EventHandler(this.mihoffilecopyclb_Click);
            // 
            // mihoffilecopyclmdf
            // 
            this.mihoffilecopyclmdf.Name = "mihoffilecopyclmdf";
            this.mihoffilecopyclmdf.Text = "Copy the MD5 hash";
            this.mihoffilecopyclmdf.Visible = false;
            this.mihoffilecopyclmdf.Click += new System.EventHandler(this.mihoffilecopyclmdf_Click);
            // 
            // cmemail
            // 
            this.cmemail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.theReceiverWILLNEEDTheInformationInOrderToDECRYPTTheMessageToolStripMenuItem,
            this.toolStripSeparator1,
            this.miemcopycl});
            this.cmemail.Name = "cmemail";
            // 
            // theReceiverWILLNEEDTheInformationInOrderToDECRYPTTheMessageToolStripMenuItem
            // 
            this.theReceiverWILLNEEDTheInformationInOrderToDECRYPTTheMessageToolStripMenuItem.Name = "theReceiverWILLNEEDTheInformationInOrderToDECRYPTTheMessageToolStripMenuItem";
            this.theReceiverWILLNEEDTheInformationInOrderToDECRYPTTheMessageToolStripMenuItem.Text = "The receiver WILL NEED the information in order to DECRYPT the message";
            // 
            // miemcopycl
            // 
            this.miemcopycl.Name = "miemcopycl";
            this.miemcopycl.Text = "Copy the encrypted message to Clipboard";
            this.miemcopycl.Click += new System.EventHandler(this.miemcopycl_Click);
            // 
            // ofdimagestegloadhide
            // 
            this.ofdimagestegloadhide.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdimagestegload_FileOk);
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tabPage4);
            this.tc.Controls.Add(this.tabPage5);
            this.tc.Controls.Add(this.tabPage6);
            this.tc.Controls.Add(this.tabPage7);
            this.tc.Controls.Add(this.tabPage8);
            this.tc.Controls.Add(this.tabPage9);
            this.tc.Controls.Add(this.tabPage10);
            this.tc.Controls.Add(this.tabPage18);
            this.tc.Controls.Add(this.tabPage1);
            this.tc.Controls.Add(this.tabPage14);
            this.tc.Controls.Add(this.tabPage15);
            this.tc.Controls.Add(this.tabPage16);
            this.tc.Controls.Add(this.tabPage17);
            this.tc.Controls.Add(this.tabPage12);
            this.tc.Controls.Add(this.tabPage13);
            this.tc.Controls.Add(this.tabPage11);
            this.tc.Location = new System.Drawing.Point(166, 36);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(746, 480);
            this.tc.TabIndex = 11;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Controls.Add(this.tbkdes);
            this.tabPage4.Controls.Add(this.bkgenkeydes);
            this.tabPage4.Controls.Add(this.bkcopycldes);
            this.tabPage4.Controls.Add(this.bksavedes);
            this.tabPage4.Controls.Add(this.bkloaddes);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.tbktdes);
            this.tabPage4.Controls.Add(this.bgenkey3des);
            this.tabPage4.Controls.Add(this.bkcopycltdes);
            this.tabPage4.Controls.Add(this.bksavetdes);
            this.tabPage4.Controls.Add(this.bkloadtdes);
            this.tabPage4.Controls.Add(this.bksavedestdes);
            this.tabPage4.Controls.Add(this.bkloaddestdes);
            this.tabPage4.Controls.Add(this.linfok);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(738, 454);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Keys";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "DES key (8 characters):";
            // 
            // tbkdes
            // 
            this.tbkdes.MaxLength = 8;
            this.tbkdes.Location = new System.Drawing.Point(12, 32);
            this.tbkdes.Name = "tbkdes";
            this.tbkdes.Size = new System.Drawing.Size(260, 20);
            this.tbkdes.TabIndex = 1;
            this.tbkdes.TextChanged += new System.EventHandler(this.tbkdes_TextChanged);
            // 
            // bkgenkeydes
            // 
            this.bkgenkeydes.Location = new System.Drawing.Point(284, 30);
            this.bkgenkeydes.Name = "bkgenkeydes";
            this.bkgenkeydes.Size = new System.Drawing.Size(170, 26);
            this.bkgenkeydes.TabIndex = 2;
            this.bkgenkeydes.Text = "Generate a DES key";
            this.bkgenkeydes.Click += new System.EventHandler(this.bkgenkeydes_Click);
            // 
            // bkcopycldes
            // 
            this.bkcopycldes.Enabled = false;
            this.bkcopycldes.Location = new System.Drawing.Point(462, 30);
            this.bkcopycldes.Name = "bkcopycldes";
            this.bkcopycldes.Size = new System.Drawing.Size(170, 26);
            this.bkcopycldes.TabIndex = 3;
            this.bkcopycldes.Text = "Copy to Clipboard";
            this.bkcopycldes.Click += new System.EventHandler(this.bkcopycldes_Click);
            // 
            // bksavedes
            // 
            this.bksavedes.Enabled = false;
            this.bksavedes.Location = new System.Drawing.Point(12, 62);
            this.bksavedes.Name = "bksavedes";
            this.bksavedes.Size = new System.Drawing.Size(170, 26);
            this.bksavedes.TabIndex = 4;
            this.bksavedes.Text = "Save the DES key...";
            this.bksavedes.Click += new System.EventHandler(this.bksavedes_Click);
            // 
            // bkloaddes
            // 
            this.bkloaddes.Location = new System.Drawing.Point(190, 62);
            this.bkloaddes.Name = "bkloaddes";
            this.bkloaddes.Size = new System.Drawing.Size(170, 26);
            this.bkloaddes.TabIndex = 5;
            this.bkloaddes.Text = "Load a DES key...";
            this.bkloaddes.Click += new System.EventHandler(this.bkloaddes_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 108);
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "3DES key (24 characters):";
            // 
            // tbktdes
            // 
            this.tbktdes.MaxLength = 24;
            this.tbktdes.Location = new System.Drawing.Point(12, 128);
            this.tbktdes.Name = "tbktdes";
            this.tbktdes.Size = new System.Drawing.Size(260, 20);
            this.tbktdes.TabIndex = 7;
            this.tbktdes.TextChanged += new System.EventHandler(this.tbktdes_TextChanged);
            // 
            // bgenkey3des
            // 
            this.bgenkey3des.Location = new System.Drawing.Point(284, 126);
            this.bgenkey3des.Name = "bgenkey3des";
            this.bgenkey3des.Size = new System.Drawing.Size(170, 26);
            this.bgenkey3des.TabIndex = 8;
            this.bgenkey3des.Text = "Generate a 3DES key";
            this.bgenkey3des.Click += new System.EventHandler(this.bgenkey3des_Click);
            // 
            // bkcopycltdes
            // 
            this.bkcopycltdes.Enabled = false;
            this.bkcopycltdes.Location = new System.Drawing.Point(462, 126);
            this.bkcopycltdes.Name = "bkcopycltdes";
            this.bkcopycltdes.Size = new System.Drawing.Size(170, 26);
            this.bkcopycltdes.TabIndex = 9;
            this.bkcopycltdes.Text = "Copy to Clipboard";
            this.bkcopycltdes.Click += new System.EventHandler(this.bkcopycltdes_Click);
            // 
            // bksavetdes
            // 
            this.bksavetdes.Enabled = false;
            this.bksavetdes.Location = new System.Drawing.Point(12, 158);
            this.bksavetdes.Name = "bksavetdes";
            this.bksavetdes.Size = new System.Drawing.Size(170, 26);
            this.bksavetdes.TabIndex = 10;
            this.bksavetdes.Text = "Save the 3DES key...";
            this.bksavetdes.Click += new System.EventHandler(this.bksavetdes_Click);
            // 
            // bkloadtdes
            // 
            this.bkloadtdes.Location = new System.Drawing.Point(190, 158);
            this.bkloadtdes.Name = "bkloadtdes";
            this.bkloadtdes.Size = new System.Drawing.Size(170, 26);
            this.bkloadtdes.TabIndex = 11;
            this.bkloadtdes.Text = "Load a 3DES key...";
            this.bkloadtdes.Click += new System.EventHandler(this.bkloadtdes_Click);
            // 
            // bksavedestdes
            // 
            this.bksavedestdes.Enabled = false;
            this.bksavedestdes.Location = new System.Drawing.Point(12, 204);
            this.bksavedestdes.Name = "bksavedestdes";
            this.bksavedestdes.Size = new System.Drawing.Size(170, 26);
            this.bksavedestdes.TabIndex = 12;
            this.bksavedestdes.Text = "Save both keys...";
            this.bksavedestdes.Click += new System.EventHandler(this.bksavedestdes_Click);
            // 
            // bkloaddestdes
            // 
            this.bkloaddestdes.Location = new System.Drawing.Point(190, 204);
            this.bkloaddestdes.Name = "bkloaddestdes";
            this.bkloaddestdes.Size = new System.Drawing.Size(170, 26);
            this.bkloaddestdes.TabIndex = 13;
            this.bkloaddestdes.Text = "Load both keys...";
            this.bkloaddestdes.Click += new System.EventHandler(this.bkloaddestdes_Click);
            // 
            // linfok
            // 
            this.linfok.Location = new System.Drawing.Point(12, 250);
            this.linfok.Name = "linfok";
            this.linfok.Size = new System.Drawing.Size(700, 40);
            this.linfok.TabIndex = 14;
            this.linfok.Text = "";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.bdesfileenc);
            this.tabPage5.Controls.Add(this.btdesfileenc);
            this.tabPage5.Controls.Add(this.bencfiledestdes);
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.tbakfilee);
            this.tabPage5.Controls.Add(this.bloadafenc);
            this.tabPage5.Controls.Add(this.bfaenc);
            this.tabPage5.Controls.Add(this.ballmfileenc);
            this.tabPage5.Controls.Add(this.linfo);
            this.tabPage5.Controls.Add(this.linfosave);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(738, 454);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "File encryption";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // bdesfileenc
            // 
            this.bdesfileenc.Enabled = false;
            this.bdesfileenc.Location = new System.Drawing.Point(12, 12);
            this.bdesfileenc.Name = "bdesfileenc";
            this.bdesfileenc.Size = new System.Drawing.Size(240, 26);
            this.bdesfileenc.TabIndex = 0;
            this.bdesfileenc.Text = "Encrypt a file by DES...";
            this.bdesfileenc.Click += new System.EventHandler(this.bdesfileenc_Click);
            // 
            // btdesfileenc
            // 
            this.btdesfileenc.Enabled = false;
            this.btdesfileenc.Location = new System.Drawing.Point(12, 44);
            this.btdesfileenc.Name = "btdesfileenc";
            this.btdesfileenc.Size = new System.Drawing.Size(240, 26);
            this.btdesfileenc.TabIndex = 1;
            this.btdesfileenc.Text = "Encrypt a file by 3DES...";
            this.btdesfileenc.Click += new System.EventHandler(this.btdesfileenc_Click);
            // 
            // bencfiledestdes
            // 
            this.bencfiledestdes.Enabled = false;
            this.bencfiledestdes.Location = new System.Drawing.Point(12, 76);
            this.bencfiledestdes.Name = "bencfiledestdes";
            this.bencfiledestdes.Size = new System.Drawing.Size(240, 26);
            this.bencfiledestdes.TabIndex = 2;
            this.bencfiledestdes.Text = "Encrypt a file by DES + 3DES...";
            this.bencfiledestdes.Click += new System.EventHandler(this.bencfiledestdes_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 120);
            this.label24.Name = "label24";
            this.label24.TabIndex = 3;
            this.label24.Text = "AES password:";
            // 
            // tbakfilee
            // 
            this.tbakfilee.Location = new System.Drawing.Point(12, 140);
            this.tbakfilee.Name = "tbakfilee";
            this.tbakfilee.Size = new System.Drawing.Size(300, 20);
            this.tbakfilee.TabIndex = 4;
            this.tbakfilee.TextChanged += new System.EventHandler(this.tbakfilee_TextChanged);
            // 
            // bloadafenc
            // 
            this.bloadafenc.Location = new System.Drawing.Point(320, 138);
            this.bloadafenc.Name = "bloadafenc";
            this.bloadafenc.Size = new System.Drawing.Size(170, 26);
            this.bloadafenc.TabIndex = 5;
            this.bloadafenc.Text = "Load AES data...";
            this.bloadafenc.Click += new System.EventHandler(this.bloadafenc_Click);
            // 
            // bfaenc
            // 
            this.bfaenc.Enabled = false;
            this.bfaenc.Location = new System.Drawing.Point(12, 170);
            this.bfaenc.Name = "bfaenc";
            this.bfaenc.Size = new System.Drawing.Size(240, 26);
            this.bfaenc.TabIndex = 6;
            this.bfaenc.Text = "Encrypt a file by AES...";
            this.bfaenc.Click += new System.EventHandler(this.bfaenc_Click);
            // 
            // ballmfileenc
            // 
            this.ballmfileenc.Enabled = false;
            this.ballmfileenc.Location = new System.Drawing.Point(12, 216);
            this.ballmfileenc.Name = "ballmfileenc";
            this.ballmfileenc.Size = new System.Drawing.Size(240, 26);
            this.ballmfileenc.TabIndex = 7;
            this.ballmfileenc.Text = "Encrypt a file by all methods...";
            this.ballmfileenc.Click += new System.EventHandler(this.ballmfileenc_Click);
            // 
            // linfo
            // 
            this.linfo.Location = new System.Drawing.Point(270, 12);
            this.linfo.Name = "linfo";
            this.linfo.Size = new System.Drawing.Size(450, 90);
            this.linfo.TabIndex = 8;
            this.linfo.Text = "";
            // 
            // linfosave
            // 
            this.linfosave.Location = new System.Drawing.Point(12, 262);
            this.linfosave.Name = "linfosave";
            this.linfosave.Size = new System.Drawing.Size(700, 40);
            this.linfosave.TabIndex = 9;
            this.linfosave.Text = "";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.bencryptedfileload);
            this.tabPage6.Controls.Add(this.bdesfiledec);
            this.tabPage6.Controls.Add(this.btdesfiledec);
            this.tabPage6.Controls.Add(this.bdecfiletdesdes);
            this.tabPage6.Controls.Add(this.label25);
            this.tabPage6.Controls.Add(this.tbakfiled);
            this.tabPage6.Controls.Add(this.bloadafdec);
            this.tabPage6.Controls.Add(this.bfadec);
            this.tabPage6.Controls.Add(this.ballmfiledec);
            this.tabPage6.Controls.Add(this.linfo2);
            this.tabPage6.Controls.Add(this.linfoencfile);
            this.tabPage6.Controls.Add(this.labinfoencfile);
            this.tabPage6.Controls.Add(this.labfilenameencrypted);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(738, 454);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "File decryption";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // bencryptedfileload
            // 
            this.bencryptedfileload.Location = new System.Drawing.Point(12, 12);
            this.bencryptedfileload.Name = "bencryptedfileload";
            this.bencryptedfileload.Size = new System.Drawing.Size(280, 26);
            this.bencryptedfileload.TabIndex = 0;
            this.bencryptedfileload.Text = "Load DES / 3DES info and decrypt...";
            this.bencryptedfileload.Click += new System.EventHandler(this.bencryptedfileload_Click);
            // 
            // bdesfiledec
            // 
            this.bdesfiledec.Enabled = false;
            this.bdesfiledec.Location = new System.Drawing.Point(12, 44);
            this.bdesfiledec.Name = "bdesfiledec";
            this.bdesfiledec.Size = new System.Drawing.Size(240, 26);
            this.bdesfiledec.TabIndex = 1;
            this.bdesfiledec.Text = "Decrypt a file by DES...";
            this.bdesfiledec.Click += new System.EventHandler(this.bdesfiledec_Click);
            // 
            // btdesfiledec
            // 
            this.btdesfiledec.Enabled = false;
            this.btdesfiledec.Location = new System.Drawing.Point(12, 76);
            this.btdesfiledec.Name = "btdesfiledec";
            this.btdesfiledec.Size = new System.Drawing.Size(240, 26);
            this.btdesfiledec.TabIndex = 2;
            this.btdesfiledec.Text = "Decrypt a file by 3DES...";
            this.btdesfiledec.Click += new System.EventHandler(this.btdesfiledec_Click);
            // 
            // bdecfiletdesdes
            // 
            this.bdecfiletdesdes.Enabled = false;
            this.bdecfiletdesdes.Location = new System.Drawing.Point(12, 108);
            this.bdecfiletdesdes.Name = "bdecfiletdesdes";
            this.bdecfiletdesdes.Size = new System.Drawing.Size(240, 26);
            this.bdecfiletdesdes.TabIndex = 3;
            this.bdecfiletdesdes.Text = "Decrypt a file by DES + 3DES...";
            this.bdecfiletdesdes.Click += new System.EventHandler(this.bdecfiletdesdes_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 150);
            this.label25.Name = "label25";
            this.label25.TabIndex = 4;
            this.label25.Text = "AES password:";
            // 
            // tbakfiled
            // 
            this.tbakfiled.Location = new System.Drawing.Point(12, 170);
            this.tbakfiled.Name = "tbakfiled";
            this.tbakfiled.Size = new System.Drawing.Size(300, 20);
            this.tbakfiled.TabIndex = 5;
            this.tbakfiled.TextChanged += new System.EventHandler(this.tbakfiled_TextChanged);
            // 
            // bloadafdec
            // 
            this.bloadafdec.Location = new System.Drawing.Point(320, 168);
            this.bloadafdec.Name = "bloadafdec";
            this.bloadafdec.Size = new System.Drawing.Size(220, 26);
            this.bloadafdec.TabIndex = 6;
            this.bloadafdec.Text = "Load AES data and decrypt...";
            this.bloadafdec.Click += new System.EventHandler(this.bloadafdec_Click);
            // 
            // bfadec
            // 
            this.bfadec.Enabled = false;
            this.bfadec.Location = new System.Drawing.Point(12, 200);
            this.bfadec.Name = "bfadec";
            this.bfadec.Size = new System.Drawing.Size(240, 26);
            this.bfadec.TabIndex = 7;
            this.bfadec.Text = "Decrypt a file by AES...";
            this.bfadec.Click += new System.EventHandler(this.bfadec_Click);
            // 
            // ballmfiledec
            // 
            this.ballmfiledec.Location = new System.Drawing.Point(12, 246);
            this.ballmfiledec.Name = "ballmfiledec";
            this.ballmfiledec.Size = new System.Drawing.Size(280, 26);
            this.ballmfiledec.TabIndex = 8;
            this.ballmfiledec.Text = "Load info and decrypt by all methods...";
            this.ballmfiledec.Click += new System.EventHandler(this.ballmfiledec_Click);
            // 
            // linfo2
            // 
            this.linfo2.Location = new System.Drawing.Point(310, 12);
            this.linfo2.Name = "linfo2";
            this.linfo2.Size = new System.Drawing.Size(410, 70);
            this.linfo2.TabIndex = 9;
            this.linfo2.Text = "";
            // 
            // linfoencfile
            // 
            this.linfoencfile.Location = new System.Drawing.Point(12, 292);
            this.linfoencfile.Name = "linfoencfile";
            this.linfoencfile.Size = new System.Drawing.Size(700, 20);
            this.linfoencfile.TabIndex = 10;
            this.linfoencfile.Text = "";
            // 
            // labinfoencfile
            // 
            this.labinfoencfile.Location = new System.Drawing.Point(12, 318);
            this.labinfoencfile.Name = "labinfoencfile";
            this.labinfoencfile.Size = new System.Drawing.Size(700, 20);
            this.labinfoencfile.TabIndex = 11;
            this.labinfoencfile.Text = "";
            // 
            // labfilenameencrypted
            // 
            this.labfilenameencrypted.Location = new System.Drawing.Point(12, 342);
            this.labfilenameencrypted.Name = "labfilenameencrypted";
            this.labfilenameencrypted.Size = new System.Drawing.Size(700, 20);
            this.labfilenameencrypted.TabIndex = 12;
            this.labfilenameencrypted.Text = "";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label26);
            this.tabPage7.Controls.Add(this.rtbtextencoriginal);
            this.tabPage7.Controls.Add(this.label35);
            this.tabPage7.Controls.Add(this.bdestextenc);
            this.tabPage7.Controls.Add(this.btdestextenc);
            this.tabPage7.Controls.Add(this.benctextdestdes);
            this.tabPage7.Controls.Add(this.btaenc);
            this.tabPage7.Controls.Add(this.ballmtextenc);
            this.tabPage7.Controls.Add(this.labinfoenctext);
            this.tabPage7.Controls.Add(this.rtbtextencfinal);
            this.tabPage7.Controls.Add(this.linfoenctext);
            this.tabPage7.Controls.Add(this.linfosave2);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(738, 454);
            this.tabPage7.TabIndex = 3;
            this.tabPage7.Text = "Text encryption";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 8);
            this.label26.Name = "label26";
            this.label26.TabIndex = 0;
            this.label26.Text = "Text to encrypt:";
            // 
            // rtbtextencoriginal
            // 
            this.rtbtextencoriginal.Location = new System.Drawing.Point(12, 28);
            this.rtbtextencoriginal.Name = "rtbtextencoriginal";
            this.rtbtextencoriginal.Size = new System.Drawing.Size(460, 130);
            this.rtbtextencoriginal.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(490, 8);
            this.label35.Name = "label35";
            this.label35.TabIndex = 2;
            this.label35.Text = "Encrypt the text:";
            // 
            // bdestextenc
            // 
            this.bdestextenc.Enabled = false;
            this.bdestextenc.Location = new System.Drawing.Point(490, 28);
            this.bdestextenc.Name = "bdestextenc";
            this.bdestextenc.Size = new System.Drawing.Size(230, 26);
            this.bdestextenc.TabIndex = 3;
            this.bdestextenc.Text = "Encrypt by DES";
            this.bdestextenc.Click += new System.EventHandler(this.bdestextenc_Click);
            // 
            // btdestextenc
            // 
            this.btdestextenc.Enabled = false;
            this.btdestextenc.Location = new System.Drawing.Point(490, 60);
            this.btdestextenc.Name = "btdestextenc";
            this.btdestextenc.Size = new System.Drawing.Size(230, 26);
            this.btdestextenc.TabIndex = 4;
            this.btdestextenc.Text = "Encrypt by 3DES";
            this.btdestextenc.Click += new System.EventHandler(this.btdestextenc_Click);
            // 
            // benctextdestdes
            // 
            this.benctextdestdes.Enabled = false;
            this.benctextdestdes.Location = new System.Drawing.Point(490, 92);
            this.benctextdestdes.Name = "benctextdestdes";
            this.benctextdestdes.Size = new System.Drawing.Size(230, 26);
            this.benctextdestdes.TabIndex = 5;
            this.benctextdestdes.Text = "Encrypt by DES + 3DES";
            this.benctextdestdes.Click += new System.EventHandler(this.benctextdestdes_Click);
            // 
            // btaenc
            // 
            this.btaenc.Location = new System.Drawing.Point(490, 124);
            this.btaenc.Name = "btaenc";
            this.btaenc.Size = new System.Drawing.Size(230, 26);
            this.btaenc.TabIndex = 6;
            this.btaenc.Text = "Encrypt by AES";
            this.btaenc.Click += new System.EventHandler(this.btaenc_Click);
            // 
            // ballmtextenc
            // 
            this.ballmtextenc.Enabled = false;
            this.ballmtextenc.Location = new System.Drawing.Point(490, 156);
            this.ballmtextenc.Name = "ballmtextenc";
            this.ballmtextenc.Size = new System.Drawing.Size(230, 26);
            this.ballmtextenc.TabIndex = 7;
            this.ballmtextenc.Text = "Encrypt by all methods";
            this.ballmtextenc.Click += new System.EventHandler(this.ballmtextenc_Click);
            // 
            // labinfoenctext
            // 
            this.labinfoenctext.AutoSize = true;
            this.labinfoenctext.Location = new System.Drawing.Point(12, 170);
            this.labinfoenctext.Name = "labinfoenctext";
            this.labinfoenctext.TabIndex = 8;
            this.labinfoenctext.Text = "The encrypted text:";
            // 
            // rtbtextencfinal
            // 
            this.rtbtextencfinal.Location = new System.Drawing.Point(12, 190);
            this.rtbtextencfinal.Name = "rtbtextencfinal";
            this.rtbtextencfinal.Size = new System.Drawing.Size(460, 130);
            this.rtbtextencfinal.TabIndex = 9;
            // 
            // linfoenctext
            // 
            this.linfoenctext.Location = new System.Drawing.Point(490, 196);
            this.linfoenctext.Name = "linfoenctext";
            this.linfoenctext.Size = new System.Drawing.Size(230, 90);
            this.linfoenctext.TabIndex = 10;
            this.linfoenctext.Text = "";
            // 
            // linfosave2
            // 
            this.linfosave2.Location = new System.Drawing.Point(12, 330);
            this.linfosave2.Name = "linfosave2";
            this.linfosave2.Size = new System.Drawing.Size(700, 40);
            this.linfosave2.TabIndex = 11;
            this.linfosave2.Text = "";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label3);
            this.tabPage8.Controls.Add(this.rtbtextdecoriginal);
            this.tabPage8.Controls.Add(this.bencryptedtextload);
            this.tabPage8.Controls.Add(this.bdestextdec);
            this.tabPage8.Controls.Add(this.btdestextdec);
            this.tabPage8.Controls.Add(this.bdectextdestdes);
            this.tabPage8.Controls.Add(this.label23);
            this.tabPage8.Controls.Add(this.bloadatdec);
            this.tabPage8.Controls.Add(this.btadec);
            this.tabPage8.Controls.Add(this.label36);
            this.tabPage8.Controls.Add(this.bloadatddtdec);
            this.tabPage8.Controls.Add(this.btatdddec);
            this.tabPage8.Controls.Add(this.label22);
            this.tabPage8.Controls.Add(this.rtbtextdecfinal);
            this.tabPage8.Controls.Add(this.linfodectext);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(738, 454);
            this.tabPage8.TabIndex = 4;
            this.tabPage8.Text = "Text decryption";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 8);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Encrypted text:";
            // 
            // rtbtextdecoriginal
            // 
            this.rtbtextdecoriginal.Location = new System.Drawing.Point(12, 28);
            this.rtbtextdecoriginal.Name = "rtbtextdecoriginal";
            this.rtbtextdecoriginal.Size = new System.Drawing.Size(460, 130);
            this.rtbtextdecoriginal.TabIndex = 1;
            this.rtbtextdecoriginal.TextChanged += new System.EventHandler(this.rtbtextdecoriginal_TextChanged);
            // 
            // bencryptedtextload
            // 
            this.bencryptedtextload.Location = new System.Drawing.Point(490, 28);
            this.bencryptedtextload.Name = "bencryptedtextload";
            this.bencryptedtextload.Size = new System.Drawing.Size(230, 26);
            this.bencryptedtextload.TabIndex = 2;
            this.bencryptedtextload.Text = "Load DES / 3DES info...";
            this.bencryptedtextload.Click += new System.EventHandler(this.bencryptedtextload_Click);
            // 
            // bdestextdec
            // 
            this.bdestextdec.Enabled = false;
            this.bdestextdec.Location = new System.Drawing.Point(490, 58);
            this.bdestextdec.Name = "bdestextdec";
            this.bdestextdec.Size = new System.Drawing.Size(230, 26);
            this.bdestextdec.TabIndex = 3;
            this.bdestextdec.Text = "Decrypt by DES";
            this.bdestextdec.Click += new System.EventHandler(this.bdestextdec_Click);
            // 
            // btdestextdec
            // 
            this.btdestextdec.Enabled = false;
            this.btdestextdec.Location = new System.Drawing.Point(490, 88);
            this.btdestextdec.Name = "btdestextdec";
            this.btdestextdec.Size = new System.Drawing.Size(230, 26);
            this.btdestextdec.TabIndex = 4;
            this.btdestextdec.Text = "Decrypt by 3DES";
            this.btdestextdec.Click += new System.EventHandler(this.btdestextdec_Click);
            // 
            // bdectextdestdes
            // 
            this.bdectextdestdes.Enabled = false;
            this.bdectextdestdes.Location = new System.Drawing.Point(490, 118);
            this.bdectextdestdes.Name = "bdectextdestdes";
            this.bdectextdestdes.Size = new System.Drawing.Size(230, 26);
            this.bdectextdestdes.TabIndex = 5;
            this.bdectextdestdes.Text = "Decrypt by DES + 3DES";
            this.bdectextdestdes.Click += new System.EventHandler(this.bdectextdestdes_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(490, 152);
            this.label23.Name = "label23";
            this.label23.TabIndex = 6;
            this.label23.Text = "AES:";
            // 
            // bloadatdec
            // 
            this.bloadatdec.Location = new System.Drawing.Point(490, 170);
            this.bloadatdec.Name = "bloadatdec";
            this.bloadatdec.Size = new System.Drawing.Size(230, 26);
            this.bloadatdec.TabIndex = 7;
            this.bloadatdec.Text = "Load AES info...";
            this.bloadatdec.Click += new System.EventHandler(this.bloadatdec_Click);
            // 
            // btadec
            // 
            this.btadec.Enabled = false;
            this.btadec.Location = new System.Drawing.Point(490, 200);
            this.btadec.Name = "btadec";
            this.btadec.Size = new System.Drawing.Size(230, 26);
            this.btadec.TabIndex = 8;
            this.btadec.Text = "Decrypt by AES";
            this.btadec.Click += new System.EventHandler(this.btadec_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(490, 234);
            this.label36.Name = "label36";
            this.label36.TabIndex = 9;
            this.label36.Text = "All methods:";
            // 
            // bloadatddtdec
            // 
            this.bloadatddtdec.Location = new System.Drawing.Point(490, 252);
            this.bloadatddtdec.Name = "bloadatddtdec";
            this.bloadatddtdec.Size = new System.Drawing.Size(230, 26);
            this.bloadatddtdec.TabIndex = 10;
            this.bloadatddtdec.Text = "Load all-methods info...";
            this.bloadatddtdec.Click += new System.EventHandler(this.bloadatddtdec_Click);
            // 
            // btatdddec
            // 
            this.btatdddec.Enabled = false;
            this.btatdddec.Location = new System.Drawing.Point(490, 282);
            this.btatdddec.Name = "btatdddec";
            this.btatdddec.Size = new System.Drawing.Size(230, 26);
            this.btatdddec.TabIndex = 11;
            this.btatdddec.Text = "Decrypt by all methods";
            this.btatdddec.Click += new System.EventHandler(this.btatdddec_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 170);
            this.label22.Name = "label22";
            this.label22.TabIndex = 12;
            this.label22.Text = "Decrypted text:";
            // 
            // rtbtextdecfinal
            // 
            this.rtbtextdecfinal.Location = new System.Drawing.Point(12, 190);
            this.rtbtextdecfinal.Name = "rtbtextdecfinal";
            this.rtbtextdecfinal.Size = new System.Drawing.Size(460, 130);
            this.rtbtextdecfinal.TabIndex = 13;
            // 
            // linfodectext
            // 
            this.linfodectext.Location = new System.Drawing.Point(12, 330);
            this.linfodectext.Name = "linfodectext";
            this.linfodectext.Size = new System.Drawing.Size(700, 60);
            this.linfodectext.TabIndex = 14;
            this.linfodectext.Text = "";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label5);
            this.tabPage9.Controls.Add(this.rtbtext_oftext);
            this.tabPage9.Controls.Add(this.label14);
            this.tabPage9.Controls.Add(this.tbsigkeywordtext);
            this.tabPage9.Controls.Add(this.bsiggentext);
            this.tabPage9.Controls.Add(this.bsigloadpu);
            this.tabPage9.Controls.Add(this.tbsigputext);
            this.tabPage9.Controls.Add(this.bsigloadpr);
            this.tabPage9.Controls.Add(this.tbsigprtext);
            this.tabPage9.Controls.Add(this.bverauttext);
            this.tabPage9.Controls.Add(this.linfovertext);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(738, 454);
            this.tabPage9.TabIndex = 5;
            this.tabPage9.Text = "Text signature";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 8);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "Text to sign or verify:";
            // 
            // rtbtext_oftext
            // 
            this.rtbtext_oftext.Location = new System.Drawing.Point(12, 28);
            this.rtbtext_oftext.Name = "rtbtext_oftext";
            this.rtbtext_oftext.Size = new System.Drawing.Size(460, 120);
            this.rtbtext_oftext.TabIndex = 1;
            this.rtbtext_oftext.TextChanged += new System.EventHandler(this.rtbtext_oftext_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 156);
            this.label14.Name = "label14";
            this.label14.TabIndex = 2;
            this.label14.Text = "Password (keyword) of the signature:";
            // 
            // tbsigkeywordtext
            // 
            this.tbsigkeywordtext.Location = new System.Drawing.Point(12, 176);
            this.tbsigkeywordtext.Name = "tbsigkeywordtext";
            this.tbsigkeywordtext.Size = new System.Drawing.Size(300, 20);
            this.tbsigkeywordtext.TabIndex = 3;
            this.tbsigkeywordtext.TextChanged += new System.EventHandler(this.tbsigkeywordtext_TextChanged);
            // 
            // bsiggentext
            // 
            this.bsiggentext.Enabled = false;
            this.bsiggentext.Location = new System.Drawing.Point(320, 174);
            this.bsiggentext.Name = "bsiggentext";
            this.bsiggentext.Size = new System.Drawing.Size(170, 26);
            this.bsiggentext.TabIndex = 4;
            this.bsiggentext.Text = "Sign the text...";
            this.bsiggentext.Click += new System.EventHandler(this.bsiggentext_Click);
            // 
            // bsigloadpu
            // 
            this.bsigloadpu.Location = new System.Drawing.Point(12, 208);
            this.bsigloadpu.Name = "bsigloadpu";
            this.bsigloadpu.Size = new System.Drawing.Size(220, 26);
            this.bsigloadpu.TabIndex = 5;
            this.bsigloadpu.Text = "Load the PUBLIC signature...";
            this.bsigloadpu.Click += new System.EventHandler(this.bsigloadpu_Click);
            // 
            // tbsigputext
            // 
            this.tbsigputext.Multiline = true;
            this.tbsigputext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbsigputext.Location = new System.Drawing.Point(12, 238);
            this.tbsigputext.Name = "tbsigputext";
            this.tbsigputext.Size = new System.Drawing.Size(340, 70);
            this.tbsigputext.TabIndex = 6;
            this.tbsigputext.TextChanged += new System.EventHandler(this.tbsigputext_TextChanged);
            // 
            // bsigloadpr
            // 
            this.bsigloadpr.Enabled = false;
            this.bsigloadpr.Location = new System.Drawing.Point(370, 208);
            this.bsigloadpr.Name = "bsigloadpr";
            this.bsigloadpr.Size = new System.Drawing.Size(220, 26);
            this.bsigloadpr.TabIndex = 7;
            this.bsigloadpr.Text = "Load the PRIVATE signature...";
            this.bsigloadpr.Click += new System.EventHandler(this.bsigloadpr_Click);
            // 
            // tbsigprtext
            // 
            this.tbsigprtext.Multiline = true;
            this.tbsigprtext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbsigprtext.Location = new System.Drawing.Point(370, 238);
            this.tbsigprtext.Name = "tbsigprtext";
            this.tbsigprtext.Size = new System.Drawing.Size(340, 70);
            this.tbsigprtext.TabIndex = 8;
            this.tbsigprtext.TextChanged += new System.EventHandler(this.tbsigprtext_TextChanged);
            // 
            // bverauttext
            // 
            this.bverauttext.Enabled = false;
            this.bverauttext.Location = new System.Drawing.Point(12, 318);
            this.bverauttext.Name = "bverauttext";
            this.bverauttext.Size = new System.Drawing.Size(220, 26);
            this.bverauttext.TabIndex = 9;
            this.bverauttext.Text = "Verify the text";
            this.bverauttext.Click += new System.EventHandler(this.bverauttext_Click);
            // 
            // linfovertext
            // 
            this.linfovertext.Location = new System.Drawing.Point(490, 28);
            this.linfovertext.Name = "linfovertext";
            this.linfovertext.Size = new System.Drawing.Size(230, 80);
            this.linfovertext.TabIndex = 10;
            this.linfovertext.Text = "";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.label21);
            this.tabPage10.Controls.Add(this.tbsigkeywordfile);
            this.tabPage10.Controls.Add(this.bsiggenfile);
            this.tabPage10.Controls.Add(this.label18);
            this.tabPage10.Controls.Add(this.labfilenamesigned);
            this.tabPage10.Controls.Add(this.bsigloadpufile);
            this.tabPage10.Controls.Add(this.tbsigpufile);
            this.tabPage10.Controls.Add(this.bsigloadprfile);
            this.tabPage10.Controls.Add(this.tbsigprfile);
            this.tabPage10.Controls.Add(this.bverautfile);
            this.tabPage10.Controls.Add(this.lfilenametover);
            this.tabPage10.Controls.Add(this.labfilenamever);
            this.tabPage10.Controls.Add(this.linfoverfile);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(738, 454);
            this.tabPage10.TabIndex = 6;
            this.tabPage10.Text = "File signature";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 8);
            this.label21.Name = "label21";
            this.label21.TabIndex = 0;
            this.label21.Text = "Password (keyword) of the signature:";
            // 
            // tbsigkeywordfile
            // 
            this.tbsigkeywordfile.Location = new System.Drawing.Point(12, 28);
            this.tbsigkeywordfile.Name = "tbsigkeywordfile";
            this.tbsigkeywordfile.Size = new System.Drawing.Size(300, 20);
            this.tbsigkeywordfile.TabIndex = 1;
            this.tbsigkeywordfile.TextChanged += new System.EventHandler(this.tbsigkeywordfile_TextChanged);
            // 
            // bsiggenfile
            // 
            this.bsiggenfile.Enabled = false;
            this.bsiggenfile.Location = new System.Drawing.Point(320, 26);
            this.bsiggenfile.Name = "bsiggenfile";
            this.bsiggenfile.Size = new System.Drawing.Size(170, 26);
            this.bsiggenfile.TabIndex = 2;
            this.bsiggenfile.Text = "Sign a file...";
            this.bsiggenfile.Click += new System.EventHandler(this.bsiggenfile_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 62);
            this.label18.Name = "label18";
            this.label18.TabIndex = 3;
            this.label18.Text = "Signed file:";
            // 
            // labfilenamesigned
            // 
            this.labfilenamesigned.Location = new System.Drawing.Point(110, 62);
            this.labfilenamesigned.Name = "labfilenamesigned";
            this.labfilenamesigned.Size = new System.Drawing.Size(600, 20);
            this.labfilenamesigned.TabIndex = 4;
            this.labfilenamesigned.Text = "";
            // 
            // bsigloadpufile
            // 
            this.bsigloadpufile.Location = new System.Drawing.Point(12, 88);
            this.bsigloadpufile.Name = "bsigloadpufile";
            this.bsigloadpufile.Size = new System.Drawing.Size(220, 26);
            this.bsigloadpufile.TabIndex = 5;
            this.bsigloadpufile.Text = "Load the PUBLIC signature...";
            this.bsigloadpufile.Click += new System.EventHandler(this.bsigloadpufile_Click);
            // 
            // tbsigpufile
            // 
            this.tbsigpufile.Multiline = true;
            this.tbsigpufile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbsigpufile.Location = new System.Drawing.Point(12, 118);
            this.tbsigpufile.Name = "tbsigpufile";
            this.tbsigpufile.Size = new System.Drawing.Size(340, 80);
            this.tbsigpufile.TabIndex = 6;
            this.tbsigpufile.TextChanged += new System.EventHandler(this.tbsigpufile_TextChanged);
            // 
            // bsigloadprfile
            // 
            this.bsigloadprfile.Enabled = false;
            this.bsigloadprfile.Location = new System.Drawing.Point(370, 88);
            this.bsigloadprfile.Name = "bsigloadprfile";
            this.bsigloadprfile.Size = new System.Drawing.Size(220, 26);
            this.bsigloadprfile.TabIndex = 7;
            this.bsigloadprfile.Text = "Load the PRIVATE signature...";
            this.bsigloadprfile.Click += new System.EventHandler(this.bsigloadprfile_Click);
            // 
            // tbsigprfile
            // 
            this.tbsigprfile.Multiline = true;
            this.tbsigprfile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbsigprfile.Location = new System.Drawing.Point(370, 118);
            this.tbsigprfile.Name = "tbsigprfile";
            this.tbsigprfile.Size = new System.Drawing.Size(340, 80);
            this.tbsigprfile.TabIndex = 8;
            this.tbsigprfile.TextChanged += new System.EventHandler(this.tbsigprfile_TextChanged);
            // 
            // bverautfile
            // 
            this.bverautfile.Enabled = false;
            this.bverautfile.Location = new System.Drawing.Point(12, 208);
            this.bverautfile.Name = "bverautfile";
            this.bverautfile.Size = new System.Drawing.Size(220, 26);
            this.bverautfile.TabIndex = 9;
            this.bverautfile.Text = "Verify a file...";
            this.bverautfile.Click += new System.EventHandler(this.bverautfile_Click);
            // 
            // lfilenametover
            // 
            this.lfilenametover.AutoSize = true;
            this.lfilenametover.Location = new System.Drawing.Point(12, 244);
            this.lfilenametover.Name = "lfilenametover";
            this.lfilenametover.TabIndex = 10;
            this.lfilenametover.Text = "File verified:";
            // 
            // labfilenamever
            // 
            this.labfilenamever.Location = new System.Drawing.Point(110, 244);
            this.labfilenamever.Name = "labfilenamever";
            this.labfilenamever.Size = new System.Drawing.Size(600, 20);
            this.labfilenamever.TabIndex = 11;
            this.labfilenamever.Text = "";
            // 
            // linfoverfile
            // 
            this.linfoverfile.Location = new System.Drawing.Point(12, 272);
            this.linfoverfile.Name = "linfoverfile";
            this.linfoverfile.Size = new System.Drawing.Size(700, 20);
            this.linfoverfile.TabIndex = 12;
            this.linfoverfile.Text = "";
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.label42);
            this.tabPage18.Controls.Add(this.tbsigkeyword_morefiles);
            this.tabPage18.Controls.Add(this.bsiggen_morefiles);
            this.tabPage18.Controls.Add(this.lvfilestosignwithkeys);
            this.tabPage18.Controls.Add(this.bgensavekeysfor_multiplefiles);
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(738, 454);
            this.tabPage18.TabIndex = 7;
            this.tabPage18.Text = "Signatures of more files";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(12, 8);
            this.label42.Name = "label42";
            this.label42.TabIndex = 0;
            this.label42.Text = "Password (keyword) of the signatures:";
            // 
            // tbsigkeyword_morefiles
            // 
            this.tbsigkeyword_morefiles.Location = new System.Drawing.Point(12, 28);
            this.tbsigkeyword_morefiles.Name = "tbsigkeyword_morefiles";
            this.tbsigkeyword_morefiles.Size = new System.Drawing.Size(300, 20);
            this.tbsigkeyword_morefiles.TabIndex = 1;
            this.tbsigkeyword_morefiles.TextChanged += new System.EventHandler(this.tbsigkeyword_morefiles_TextChanged);
            // 
            // bsiggen_morefiles
            // 
            this.bsiggen_morefiles.Enabled = false;
            this.bsiggen_morefiles.Location = new System.Drawing.Point(320, 26);
            this.bsiggen_morefiles.Name = "bsiggen_morefiles";
            this.bsiggen_morefiles.Size = new System.Drawing.Size(200, 26);
            this.bsiggen_morefiles.TabIndex = 2;
            this.bsiggen_morefiles.Text = "Select a folder of files...";
            this.bsiggen_morefiles.Click += new System.EventHandler(this.bsiggen_morefiles_Click);
            // 
            // lvfilestosignwithkeys
            // 
            this.lvfilestosignwithkeys.View = System.Windows.Forms.View.Details;
            this.lvfilestosignwithkeys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvfilestosignwithkeys.FullRowSelect = true;
            this.lvfilestosignwithkeys.Location = new System.Drawing.Point(12, 60);
            this.lvfilestosignwithkeys.Name = "lvfilestosignwithkeys";
            this.lvfilestosignwithkeys.Size = new System.Drawing.Size(710, 300);
            this.lvfilestosignwithkeys.TabIndex = 3;
            // 
            // bgensavekeysfor_multiplefiles
            // 
            this.bgensavekeysfor_multiplefiles.Enabled = false;
            this.bgensavekeysfor_multiplefiles.Location = new System.Drawing.Point(12, 370);
            this.bgensavekeysfor_multiplefiles.Name = "bgensavekeysfor_multiplefiles";
            this.bgensavekeysfor_multiplefiles.Size = new System.Drawing.Size(300, 26);
            this.bgensavekeysfor_multiplefiles.TabIndex = 4;
            this.bgensavekeysfor_multiplefiles.Text = "Sign the files and save the signatures...";
            this.bgensavekeysfor_multiplefiles.Click += new System.EventHandler(this.bgensavekeysfor_multiplefiles_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(738, 454);
            this.tabPage1.TabIndex = 8;
            this.tabPage1.Text = "Steganography";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(732, 448);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.bstegimgsel);
            this.tabPage2.Controls.Add(this.pbstegimghiding);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.tbstegtexthidden);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.tbstegpassencode);
            this.tabPage2.Controls.Add(this.bstegselkeyhiding);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.bsteghide);
            this.tabPage2.Controls.Add(this.bstegsave);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(724, 422);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Hide";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 8);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "1. Select an image:";
            // 
            // bstegimgsel
            // 
            this.bstegimgsel.Location = new System.Drawing.Point(12, 28);
            this.bstegimgsel.Name = "bstegimgsel";
            this.bstegimgsel.Size = new System.Drawing.Size(160, 26);
            this.bstegimgsel.TabIndex = 1;
            this.bstegimgsel.Text = "Select an image...";
            this.bstegimgsel.Click += new System.EventHandler(this.bstegimgsel_Click);
            // 
            // pbstegimghiding
            // 
            this.pbstegimghiding.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbstegimghiding.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbstegimghiding.Location = new System.Drawing.Point(190, 8);
            this.pbstegimghiding.Name = "pbstegimghiding";
            this.pbstegimghiding.Size = new System.Drawing.Size(300, 220);
            this.pbstegimghiding.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 236);
            this.label7.Name = "label7";
            this.label7.TabIndex = 3;
            this.label7.Text = "2. Message to hide:";
            // 
            // tbstegtexthidden
            // 
            this.tbstegtexthidden.Multiline = true;
            this.tbstegtexthidden.Location = new System.Drawing.Point(12, 256);
            this.tbstegtexthidden.Name = "tbstegtexthidden";
            this.tbstegtexthidden.Size = new System.Drawing.Size(478, 50);
            this.tbstegtexthidden.TabIndex = 4;
            this.tbstegtexthidden.TextChanged += new System.EventHandler(this.tbstegtexthidden_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 314);
            this.label8.Name = "label8";
            this.label8.TabIndex = 5;
            this.label8.Text = "3. Key (DES or 3DES):";
            // 
            // tbstegpassencode
            // 
            this.tbstegpassencode.Location = new System.Drawing.Point(12, 334);
            this.tbstegpassencode.Name = "tbstegpassencode";
            this.tbstegpassencode.Size = new System.Drawing.Size(300, 20);
            this.tbstegpassencode.TabIndex = 6;
            this.tbstegpassencode.TextChanged += new System.EventHandler(this.tbstegpassencode_TextChanged);
            // 
            // bstegselkeyhiding
            // 
            this.bstegselkeyhiding.Location = new System.Drawing.Point(320, 332);
            this.bstegselkeyhiding.Name = "bstegselkeyhiding";
            this.bstegselkeyhiding.Size = new System.Drawing.Size(130, 26);
            this.bstegselkeyhiding.TabIndex = 7;
            this.bstegselkeyhiding.Text = "Use a key...";
            this.bstegselkeyhiding.Click += new System.EventHandler(this.bstegselkeyhiding_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(500, 8);
            this.label9.Name = "label9";
            this.label9.TabIndex = 8;
            this.label9.Text = "4. Hide the message:";
            // 
            // bsteghide
            // 
            this.bsteghide.Enabled = false;
            this.bsteghide.Location = new System.Drawing.Point(500, 28);
            this.bsteghide.Name = "bsteghide";
            this.bsteghide.Size = new System.Drawing.Size(210, 26);
            this.bsteghide.TabIndex = 9;
            this.bsteghide.Text = "Hide and save the image...";
            this.bsteghide.Click += new System.EventHandler(this.bsteghide_Click);
            // 
            // bstegsave
            // 
            this.bstegsave.Location = new System.Drawing.Point(500, 60);
            this.bstegsave.Name = "bstegsave";
            this.bstegsave.Size = new System.Drawing.Size(210, 26);
            this.bstegsave.TabIndex = 10;
            this.bstegsave.Text = "Save steganography info...";
            this.bstegsave.Click += new System.EventHandler(this.bstegsave_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.bstegimgload);
            this.tabPage3.Controls.Add(this.pbstegimgrecovery);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.tbstegpassdecode);
            this.tabPage3.Controls.Add(this.bstegselkeyrecovery);
            this.tabPage3.Controls.Add(this.bstegload);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.bstegrecover);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.tbstegtextrecovered);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(724, 422);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Recover";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 8);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "1. Load the image:";
            // 
            // bstegimgload
            // 
            this.bstegimgload.Location = new System.Drawing.Point(12, 28);
            this.bstegimgload.Name = "bstegimgload";
            this.bstegimgload.Size = new System.Drawing.Size(160, 26);
            this.bstegimgload.TabIndex = 1;
            this.bstegimgload.Text = "Load an image...";
            this.bstegimgload.Click += new System.EventHandler(this.bstegimgload_Click);
            // 
            // pbstegimgrecovery
            // 
            this.pbstegimgrecovery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbstegimgrecovery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbstegimgrecovery.Location = new System.Drawing.Point(190, 8);
            this.pbstegimgrecovery.Name = "pbstegimgrecovery";
            this.pbstegimgrecovery.Size = new System.Drawing.Size(300, 220);
            this.pbstegimgrecovery.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 236);
            this.label11.Name = "label11";
            this.label11.TabIndex = 3;
            this.label11.Text = "2. Key (DES or 3DES):";
            // 
            // tbstegpassdecode
            // 
            this.tbstegpassdecode.Location = new System.Drawing.Point(12, 256);
            this.tbstegpassdecode.Name = "tbstegpassdecode";
            this.tbstegpassdecode.Size = new System.Drawing.Size(300, 20);
            this.tbstegpassdecode.TabIndex = 4;
            this.tbstegpassdecode.TextChanged += new System.EventHandler(this.tbstegpassdecode_TextChanged);
            // 
            // bstegselkeyrecovery
            // 
            this.bstegselkeyrecovery.Location = new System.Drawing.Point(320, 254);
            this.bstegselkeyrecovery.Name = "bstegselkeyrecovery";
            this.bstegselkeyrecovery.Size = new System.Drawing.Size(130, 26);
            this.bstegselkeyrecovery.TabIndex = 5;
            this.bstegselkeyrecovery.Text = "Use a key...";
            this.bstegselkeyrecovery.Click += new System.EventHandler(this.bstegselkeyrecovery_Click);
            // 
            // bstegload
            // 
            this.bstegload.Location = new System.Drawing.Point(12, 286);
            this.bstegload.Name = "bstegload";
            this.bstegload.Size = new System.Drawing.Size(220, 26);
            this.bstegload.TabIndex = 6;
            this.bstegload.Text = "Load steganography info...";
            this.bstegload.Click += new System.EventHandler(this.bstegload_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(500, 8);
            this.label12.Name = "label12";
            this.label12.TabIndex = 7;
            this.label12.Text = "3. Recover the message:";
            // 
            // bstegrecover
            // 
            this.bstegrecover.Enabled = false;
            this.bstegrecover.Location = new System.Drawing.Point(500, 28);
            this.bstegrecover.Name = "bstegrecover";
            this.bstegrecover.Size = new System.Drawing.Size(210, 26);
            this.bstegrecover.TabIndex = 8;
            this.bstegrecover.Text = "Recover the message";
            this.bstegrecover.Click += new System.EventHandler(this.bstegrecover_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 320);
            this.label13.Name = "label13";
            this.label13.TabIndex = 9;
            this.label13.Text = "Recovered message:";
            // 
            // tbstegtextrecovered
            // 
            this.tbstegtextrecovered.Multiline = true;
            this.tbstegtextrecovered.ReadOnly = true;
            this.tbstegtextrecovered.Location = new System.Drawing.Point(12, 340);
            this.tbstegtextrecovered.Name = "tbstegtextrecovered";
            this.tbstegtextrecovered.Size = new System.Drawing.Size(700, 50);
            this.tbstegtextrecovered.TabIndex = 10;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.label17);
            this.tabPage14.Controls.Add(this.bfileselforhash);
            this.tabPage14.Controls.Add(this.labfilenametohash);
            this.tabPage14.Controls.Add(this.bhashoffileasbt);
            this.tabPage14.Controls.Add(this.bhashoffilegetmdf);
            this.tabPage14.Controls.Add(this.label27);
            this.tabPage14.Controls.Add(this.tbhashashoffileastext);
            this.tabPage14.Controls.Add(this.labfiletohashbytes);
            this.tabPage14.Controls.Add(this.tbhashashoffileasbytes);
            this.tabPage14.Controls.Add(this.label37);
            this.tabPage14.Controls.Add(this.tbhashashoffileasmdf);
            this.tabPage14.Controls.Add(this.label28);
            this.tabPage14.Controls.Add(this.bhashoffileremcom);
            this.tabPage14.Controls.Add(this.bhashoffileremminus);
            this.tabPage14.Controls.Add(this.bhashoffilecopycl);
            this.tabPage14.Controls.Add(this.bhashoffilesavetofile);
            this.tabPage14.Controls.Add(this.linfohfile);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(738, 454);
            this.tabPage14.TabIndex = 9;
            this.tabPage14.Text = "Hash a file";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 8);
            this.label17.Name = "label17";
            this.label17.TabIndex = 0;
            this.label17.Text = "File to hash:";
            // 
            // bfileselforhash
            // 
            this.bfileselforhash.Location = new System.Drawing.Point(12, 28);
            this.bfileselforhash.Name = "bfileselforhash";
            this.bfileselforhash.Size = new System.Drawing.Size(150, 26);
            this.bfileselforhash.TabIndex = 1;
            this.bfileselforhash.Text = "Select a file...";
            this.bfileselforhash.Click += new System.EventHandler(this.bfileselforhash_Click);
            // 
            // labfilenametohash
            // 
            this.labfilenametohash.Location = new System.Drawing.Point(170, 33);
            this.labfilenametohash.Name = "labfilenametohash";
            this.labfilenametohash.Size = new System.Drawing.Size(550, 20);
            this.labfilenametohash.TabIndex = 2;
            this.labfilenametohash.Text = "";
            // 
            // bhashoffileasbt
            // 
            this.bhashoffileasbt.Enabled = false;
            this.bhashoffileasbt.Location = new System.Drawing.Point(12, 60);
            this.bhashoffileasbt.Name = "bhashoffileasbt";
            this.bhashoffileasbt.Size = new System.Drawing.Size(180, 26);
            this.bhashoffileasbt.TabIndex = 3;
            this.bhashoffileasbt.Text = "Compute the SHA512 hash";
            this.bhashoffileasbt.Click += new System.EventHandler(this.bhashoffileasbt_Click);
            // 
            // bhashoffilegetmdf
            // 
            this.bhashoffilegetmdf.Enabled = false;
            this.bhashoffilegetmdf.Location = new System.Drawing.Point(200, 60);
            this.bhashoffilegetmdf.Name = "bhashoffilegetmdf";
            this.bhashoffilegetmdf.Size = new System.Drawing.Size(180, 26);
            this.bhashoffilegetmdf.TabIndex = 4;
            this.bhashoffilegetmdf.Text = "Compute the MD5 hash";
            this.bhashoffilegetmdf.Click += new System.EventHandler(this.bhashoffilegetmdf_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 96);
            this.label27.Name = "label27";
            this.label27.TabIndex = 5;
            this.label27.Text = "SHA512 hash as text:";
            // 
            // tbhashashoffileastext
            // 
            this.tbhashashoffileastext.Multiline = true;
            this.tbhashashoffileastext.ReadOnly = true;
            this.tbhashashoffileastext.Location = new System.Drawing.Point(12, 116);
            this.tbhashashoffileastext.Name = "tbhashashoffileastext";
            this.tbhashashoffileastext.Size = new System.Drawing.Size(700, 40);
            this.tbhashashoffileastext.TabIndex = 6;
            this.tbhashashoffileastext.TextChanged += new System.EventHandler(this.tbhashashoffileastext_TextChanged);
            // 
            // labfiletohashbytes
            // 
            this.labfiletohashbytes.AutoSize = true;
            this.labfiletohashbytes.Location = new System.Drawing.Point(12, 162);
            this.labfiletohashbytes.Name = "labfiletohashbytes";
            this.labfiletohashbytes.TabIndex = 7;
            this.labfiletohashbytes.Text = "SHA512 hash as bytes:";
            // 
            // tbhashashoffileasbytes
            // 
            this.tbhashashoffileasbytes.Multiline = true;
            this.tbhashashoffileasbytes.ReadOnly = true;
            this.tbhashashoffileasbytes.Location = new System.Drawing.Point(12, 182);
            this.tbhashashoffileasbytes.Name = "tbhashashoffileasbytes";
            this.tbhashashoffileasbytes.Size = new System.Drawing.Size(700, 60);
            this.tbhashashoffileasbytes.TabIndex = 8;
            this.tbhashashoffileasbytes.TextChanged += new System.EventHandler(this.tbhashashoffileasbytes_TextChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 250);
            this.label37.Name = "label37";
            this.label37.TabIndex = 9;
            this.label37.Text = "MD5 hash:";
            // 
            // tbhashashoffileasmdf
            // 
            this.tbhashashoffileasmdf.ReadOnly = true;
            this.tbhashashoffileasmdf.Location = new System.Drawing.Point(12, 270);
            this.tbhashashoffileasmdf.Name = "tbhashashoffileasmdf";
            this.tbhashashoffileasmdf.Size = new System.Drawing.Size(400, 20);
            this.tbhashashoffileasmdf.TabIndex = 10;
            this.tbhashashoffileasmdf.TextChanged += new System.EventHandler(this.tbhashashoffileasmdf_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 302);
            this.label28.Name = "label28";
            this.label28.TabIndex = 11;
            this.label28.Text = "With the hash:";
            // 
            // bhashoffileremcom
            // 
            this.bhashoffileremcom.Enabled = false;
            this.bhashoffileremcom.Location = new System.Drawing.Point(12, 322);
            this.bhashoffileremcom.Name = "bhashoffileremcom";
            this.bhashoffileremcom.Size = new System.Drawing.Size(150, 26);
            this.bhashoffileremcom.TabIndex = 12;
            this.bhashoffileremcom.Text = "Remove the commas";
            this.bhashoffileremcom.Click += new System.EventHandler(this.bhashoffileremcom_Click);
            // 
            // bhashoffileremminus
            // 
            this.bhashoffileremminus.Enabled = false;
            this.bhashoffileremminus.Location = new System.Drawing.Point(170, 322);
            this.bhashoffileremminus.Name = "bhashoffileremminus";
            this.bhashoffileremminus.Size = new System.Drawing.Size(150, 26);
            this.bhashoffileremminus.TabIndex = 13;
            this.bhashoffileremminus.Text = "Remove the minus signs";
            this.bhashoffileremminus.Click += new System.EventHandler(this.bhashoffileremminus_Click);
            // 
            // bhashoffilecopycl
            // 
            this.bhashoffilecopycl.Enabled = false;
            this.bhashoffilecopycl.Location = new System.Drawing.Point(328, 322);
            this.bhashoffilecopycl.Name = "bhashoffilecopycl";
            this.bhashoffilecopycl.Size = new System.Drawing.Size(190, 26);
            this.bhashoffilecopycl.TabIndex = 14;
            this.bhashoffilecopycl.Text = "Copy hash to Clipboard...";
            this.bhashoffilecopycl.Click += new System.EventHandler(this.bhashoffilecopycl_Click);
            // 
            // bhashoffilesavetofile
            // 
            this.bhashoffilesavetofile.Enabled = false;
            this.bhashoffilesavetofile.Location = new System.Drawing.Point(526, 322);
            this.bhashoffilesavetofile.Name = "bhashoffilesavetofile";
            this.bhashoffilesavetofile.Size = new System.Drawing.Size(190, 26);
            this.bhashoffilesavetofile.TabIndex = 15;
            this.bhashoffilesavetofile.Text = "Save hash info to a file...";
            this.bhashoffilesavetofile.Click += new System.EventHandler(this.bhashoffilesavetofile_Click);
            // 
            // linfohfile
            // 
            this.linfohfile.Location = new System.Drawing.Point(12, 358);
            this.linfohfile.Name = "linfohfile";
            this.linfohfile.Size = new System.Drawing.Size(700, 20);
            this.linfohfile.TabIndex = 16;
            this.linfohfile.Text = "";
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.label4);
            this.tabPage15.Controls.Add(this.tbtexttohash);
            this.tabPage15.Controls.Add(this.label29);
            this.tabPage15.Controls.Add(this.tbsaltforhashoftext);
            this.tabPage15.Controls.Add(this.bhashcomputefortext);
            this.tabPage15.Controls.Add(this.tbhashoftextastext);
            this.tabPage15.Controls.Add(this.tbhashoftextasbytes);
            this.tabPage15.Controls.Add(this.bhashoftextremcom);
            this.tabPage15.Controls.Add(this.bhashoftextcopycl);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(738, 454);
            this.tabPage15.TabIndex = 10;
            this.tabPage15.Text = "Hash a text";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 8);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Text to hash:";
            // 
            // tbtexttohash
            // 
            this.tbtexttohash.Multiline = true;
            this.tbtexttohash.Location = new System.Drawing.Point(12, 28);
            this.tbtexttohash.Name = "tbtexttohash";
            this.tbtexttohash.Size = new System.Drawing.Size(700, 60);
            this.tbtexttohash.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 96);
            this.label29.Name = "label29";
            this.label29.TabIndex = 2;
            this.label29.Text = "Salt:";
            // 
            // tbsaltforhashoftext
            // 
            this.tbsaltforhashoftext.Location = new System.Drawing.Point(12, 116);
            this.tbsaltforhashoftext.Name = "tbsaltforhashoftext";
            this.tbsaltforhashoftext.Size = new System.Drawing.Size(300, 20);
            this.tbsaltforhashoftext.TabIndex = 3;
            // 
            // bhashcomputefortext
            // 
            this.bhashcomputefortext.Location = new System.Drawing.Point(320, 114);
            this.bhashcomputefortext.Name = "bhashcomputefortext";
            this.bhashcomputefortext.Size = new System.Drawing.Size(170, 26);
            this.bhashcomputefortext.TabIndex = 4;
            this.bhashcomputefortext.Text = "Compute the hash";
            this.bhashcomputefortext.Click += new System.EventHandler(this.bhashcomputefortext_Click);
            // 
            // tbhashoftextastext
            // 
            this.tbhashoftextastext.Multiline = true;
            this.tbhashoftextastext.ReadOnly = true;
            this.tbhashoftextastext.Location = new System.Drawing.Point(12, 150);
            this.tbhashoftextastext.Name = "tbhashoftextastext";
            this.tbhashoftextastext.Size = new System.Drawing.Size(700, 40);
            this.tbhashoftextastext.TabIndex = 5;
            this.tbhashoftextastext.TextChanged += new System.EventHandler(this.tbhashashoftextastext_TextChanged);
            // 
            // tbhashoftextasbytes
            // 
            this.tbhashoftextasbytes.Multiline = true;
            this.tbhashoftextasbytes.ReadOnly = true;
            this.tbhashoftextasbytes.Location = new System.Drawing.Point(12, 198);
            this.tbhashoftextasbytes.Name = "tbhashoftextasbytes";
            this.tbhashoftextasbytes.Size = new System.Drawing.Size(700, 60);
            this.tbhashoftextasbytes.TabIndex = 6;
            // 
            // bhashoftextremcom
            // 
            this.bhashoftextremcom.Enabled = false;
            this.bhashoftextremcom.Location = new System.Drawing.Point(12, 266);
            this.bhashoftextremcom.Name = "bhashoftextremcom";
            this.bhashoftextremcom.Size = new System.Drawing.Size(150, 26);
            this.bhashoftextremcom.TabIndex = 7;
            this.bhashoftextremcom.Text = "Remove the commas";
            this.bhashoftextremcom.Click += new System.EventHandler(this.bhashoftextremcom_Click);
            // 
            // bhashoftextcopycl
            // 
            this.bhashoftextcopycl.Enabled = false;
            this.bhashoftextcopycl.Location = new System.Drawing.Point(170, 266);
            this.bhashoftextcopycl.Name = "bhashoftextcopycl";
            this.bhashoftextcopycl.Size = new System.Drawing.Size(190, 26);
            this.bhashoftextcopycl.TabIndex = 8;
            this.bhashoftextcopycl.Text = "Copy hash to Clipboard...";
            this.bhashoftextcopycl.Click += new System.EventHandler(this.bhashoftextcopycl_Click);
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.label30);
            this.tabPage16.Controls.Add(this.rtbemplain);
            this.tabPage16.Controls.Add(this.bdestextencem);
            this.tabPage16.Controls.Add(this.btdestextencem);
            this.tabPage16.Controls.Add(this.benctextdestdesem);
            this.tabPage16.Controls.Add(this.btaencem);
            this.tabPage16.Controls.Add(this.label31);
            this.tabPage16.Controls.Add(this.rtbemenc);
            this.tabPage16.Controls.Add(this.bemsavci);
            this.tabPage16.Controls.Add(this.label32);
            this.tabPage16.Controls.Add(this.tbemto);
            this.tabPage16.Controls.Add(this.bemsend);
            this.tabPage16.Controls.Add(this.labinfem);
            this.tabPage16.Controls.Add(this.linfosave3);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(738, 454);
            this.tabPage16.TabIndex = 11;
            this.tabPage16.Text = "E-mail";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 8);
            this.label30.Name = "label30";
            this.label30.TabIndex = 0;
            this.label30.Text = "Message:";
            // 
            // rtbemplain
            // 
            this.rtbemplain.Location = new System.Drawing.Point(12, 28);
            this.rtbemplain.Name = "rtbemplain";
            this.rtbemplain.Size = new System.Drawing.Size(460, 120);
            this.rtbemplain.TabIndex = 1;
            // 
            // bdestextencem
            // 
            this.bdestextencem.Enabled = false;
            this.bdestextencem.Location = new System.Drawing.Point(490, 28);
            this.bdestextencem.Name = "bdestextencem";
            this.bdestextencem.Size = new System.Drawing.Size(230, 26);
            this.bdestextencem.TabIndex = 2;
            this.bdestextencem.Text = "Encrypt by DES";
            this.bdestextencem.Click += new System.EventHandler(this.bdestextencem_Click);
            // 
            // btdestextencem
            // 
            this.btdestextencem.Enabled = false;
            this.btdestextencem.Location = new System.Drawing.Point(490, 60);
            this.btdestextencem.Name = "btdestextencem";
            this.btdestextencem.Size = new System.Drawing.Size(230, 26);
            this.btdestextencem.TabIndex = 3;
            this.btdestextencem.Text = "Encrypt by 3DES";
            this.btdestextencem.Click += new System.EventHandler(this.btdestextencem_Click);
            // 
            // benctextdestdesem
            // 
            this.benctextdestdesem.Enabled = false;
            this.benctextdestdesem.Location = new System.Drawing.Point(490, 92);
            this.benctextdestdesem.Name = "benctextdestdesem";
            this.benctextdestdesem.Size = new System.Drawing.Size(230, 26);
            this.benctextdestdesem.TabIndex = 4;
            this.benctextdestdesem.Text = "Encrypt by DES + 3DES";
            this.benctextdestdesem.Click += new System.EventHandler(this.benctextdestdesem_Click);
            // 
            // btaencem
            // 
            this.btaencem.Location = new System.Drawing.Point(490, 124);
            this.btaencem.Name = "btaencem";
            this.btaencem.Size = new System.Drawing.Size(230, 26);
            this.btaencem.TabIndex = 5;
            this.btaencem.Text = "Encrypt by AES";
            this.btaencem.Click += new System.EventHandler(this.btaencem_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 156);
            this.label31.Name = "label31";
            this.label31.TabIndex = 6;
            this.label31.Text = "Encrypted message:";
            // 
            // rtbemenc
            // 
            this.rtbemenc.Location = new System.Drawing.Point(12, 176);
            this.rtbemenc.Name = "rtbemenc";
            this.rtbemenc.Size = new System.Drawing.Size(460, 120);
            this.rtbemenc.TabIndex = 7;
            this.rtbemenc.TextChanged += new System.EventHandler(this.rtbemenc_TextChanged);
            // 
            // bemsavci
            // 
            this.bemsavci.Enabled = false;
            this.bemsavci.Location = new System.Drawing.Point(490, 176);
            this.bemsavci.Name = "bemsavci";
            this.bemsavci.Size = new System.Drawing.Size(230, 26);
            this.bemsavci.TabIndex = 8;
            this.bemsavci.Text = "Copy to Clipboard...";
            this.bemsavci.Click += new System.EventHandler(this.bemsavci_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(12, 306);
            this.label32.Name = "label32";
            this.label32.TabIndex = 9;
            this.label32.Text = "To (e-mail address):";
            // 
            // tbemto
            // 
            this.tbemto.Location = new System.Drawing.Point(12, 326);
            this.tbemto.Name = "tbemto";
            this.tbemto.Size = new System.Drawing.Size(300, 20);
            this.tbemto.TabIndex = 10;
            this.tbemto.TextChanged += new System.EventHandler(this.tbemto_TextChanged);
            // 
            // bemsend
            // 
            this.bemsend.Enabled = false;
            this.bemsend.Location = new System.Drawing.Point(320, 324);
            this.bemsend.Name = "bemsend";
            this.bemsend.Size = new System.Drawing.Size(150, 26);
            this.bemsend.TabIndex = 11;
            this.bemsend.Text = "Send...";
            this.bemsend.Click += new System.EventHandler(this.bemsend_Click);
            // 
            // labinfem
            // 
            this.labinfem.Location = new System.Drawing.Point(12, 358);
            this.labinfem.Name = "labinfem";
            this.labinfem.Size = new System.Drawing.Size(700, 40);
            this.labinfem.TabIndex = 12;
            this.labinfem.Text = "";
            // 
            // linfosave3
            // 
            this.linfosave3.Location = new System.Drawing.Point(12, 400);
            this.linfosave3.Name = "linfosave3";
            this.linfosave3.Size = new System.Drawing.Size(700, 40);
            this.linfosave3.TabIndex = 13;
            this.linfosave3.Text = "";
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.label33);
            this.tabPage17.Controls.Add(this.bgp10ch4c2n);
            this.tabPage17.Controls.Add(this.bgp20ch6c6n);
            this.tabPage17.Controls.Add(this.label34);
            this.tabPage17.Controls.Add(this.tbgp);
            this.tabPage17.Controls.Add(this.bgpcopytoclip);
            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(738, 454);
            this.tabPage17.TabIndex = 12;
            this.tabPage17.Text = "Passwords";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 8);
            this.label33.Name = "label33";
            this.label33.TabIndex = 0;
            this.label33.Text = "Generate a password:";
            // 
            // bgp10ch4c2n
            // 
            this.bgp10ch4c2n.Location = new System.Drawing.Point(12, 28);
            this.bgp10ch4c2n.Name = "bgp10ch4c2n";
            this.bgp10ch4c2n.Size = new System.Drawing.Size(220, 26);
            this.bgp10ch4c2n.TabIndex = 1;
            this.bgp10ch4c2n.Text = "10 characters, 2 digits";
            this.bgp10ch4c2n.Click += new System.EventHandler(this.bgp10ch4c2n_Click);
            // 
            // bgp20ch6c6n
            // 
            this.bgp20ch6c6n.Location = new System.Drawing.Point(240, 28);
            this.bgp20ch6c6n.Name = "bgp20ch6c6n";
            this.bgp20ch6c6n.Size = new System.Drawing.Size(220, 26);
            this.bgp20ch6c6n.TabIndex = 2;
            this.bgp20ch6c6n.Text = "20 characters, 6 digits";
            this.bgp20ch6c6n.Click += new System.EventHandler(this.bgp20ch6c6n_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 66);
            this.label34.Name = "label34";
            this.label34.TabIndex = 3;
            this.label34.Text = "Password:";
            // 
            // tbgp
            // 
            this.tbgp.Location = new System.Drawing.Point(12, 86);
            this.tbgp.Name = "tbgp";
            this.tbgp.Size = new System.Drawing.Size(400, 20);
            this.tbgp.TabIndex = 4;
            this.tbgp.TextChanged += new System.EventHandler(this.tbgp_TextChanged);
            // 
            // bgpcopytoclip
            // 
            this.bgpcopytoclip.Enabled = false;
            this.bgpcopytoclip.Location = new System.Drawing.Point(420, 84);
            this.bgpcopytoclip.Name = "bgpcopytoclip";
            this.bgpcopytoclip.Size = new System.Drawing.Size(170, 26);
            this.bgpcopytoclip.TabIndex = 5;
            this.bgpcopytoclip.Text = "Copy to Clipboard...";
            this.bgpcopytoclip.Click += new System.EventHandler(this.bgpcopytoclip_Click);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.label15);
            this.tabPage12.Controls.Add(this.bguidgen);
            this.tabPage12.Controls.Add(this.label16);
            this.tabPage12.Controls.Add(this.tbguid);
            this.tabPage12.Controls.Add(this.bguidcopytoclip);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(738, 454);
            this.tabPage12.TabIndex = 13;
            this.tabPage12.Text = "Unique identifiers";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 8);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "Generate a unique identifier (GUID):";
            // 
            // bguidgen
            // 
            this.bguidgen.Location = new System.Drawing.Point(12, 28);
            this.bguidgen.Name = "bguidgen";
            this.bguidgen.Size = new System.Drawing.Size(170, 26);
            this.bguidgen.TabIndex = 1;
            this.bguidgen.Text = "Generate";
            this.bguidgen.Click += new System.EventHandler(this.bguidgen_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 66);
            this.label16.Name = "label16";
            this.label16.TabIndex = 2;
            this.label16.Text = "Unique identifier:";
            // 
            // tbguid
            // 
            this.tbguid.Location = new System.Drawing.Point(12, 86);
            this.tbguid.Name = "tbguid";
            this.tbguid.Size = new System.Drawing.Size(400, 20);
            this.tbguid.TabIndex = 3;
            this.tbguid.TextChanged += new System.EventHandler(this.tbguid_TextChanged);
            // 
            // bguidcopytoclip
            // 
            this.bguidcopytoclip.Enabled = false;
            this.bguidcopytoclip.Location = new System.Drawing.Point(420, 84);
            this.bguidcopytoclip.Name = "bguidcopytoclip";
            this.bguidcopytoclip.Size = new System.Drawing.Size(170, 26);
            this.bguidcopytoclip.TabIndex = 4;
            this.bguidcopytoclip.Text = "Copy to Clipboard...";
            this.bguidcopytoclip.Click += new System.EventHandler(this.bguidcopytoclip_Click);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.label19);
            this.tabPage13.Controls.Add(this.tbtextoriginalforpairs);
            this.tabPage13.Controls.Add(this.label20);
            this.tabPage13.Controls.Add(this.nudpairsnum);
            this.tabPage13.Controls.Add(this.button1);
            this.tabPage13.Controls.Add(this.lvpairs);
            this.tabPage13.Controls.Add(this.bsavepairskeysenct);
            this.tabPage13.Controls.Add(this.button3);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(738, 454);
            this.tabPage13.TabIndex = 14;
            this.tabPage13.Text = "Key pairs";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 8);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Text = "Original text:";
            // 
            // tbtextoriginalforpairs
            // 
            this.tbtextoriginalforpairs.Location = new System.Drawing.Point(12, 28);
            this.tbtextoriginalforpairs.Name = "tbtextoriginalforpairs";
            this.tbtextoriginalforpairs.Size = new System.Drawing.Size(400, 20);
            this.tbtextoriginalforpairs.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(420, 8);
            this.label20.Name = "label20";
            this.label20.TabIndex = 2;
            this.label20.Text = "Number of pairs:";
            // 
            // nudpairsnum
            // 
            this.nudpairsnum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudpairsnum.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudpairsnum.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudpairsnum.Location = new System.Drawing.Point(420, 28);
            this.nudpairsnum.Name = "nudpairsnum";
            this.nudpairsnum.Size = new System.Drawing.Size(80, 20);
            this.nudpairsnum.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(510, 26);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(210, 26);
            this.button1.TabIndex = 4;
            this.button1.Text = "Generate the pairs";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lvpairs
            // 
            this.lvpairs.View = System.Windows.Forms.View.Details;
            this.lvpairs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvpairs.FullRowSelect = true;
            this.lvpairs.Location = new System.Drawing.Point(12, 60);
            this.lvpairs.Name = "lvpairs";
            this.lvpairs.Size = new System.Drawing.Size(710, 300);
            this.lvpairs.TabIndex = 5;
            // 
            // bsavepairskeysenct
            // 
            this.bsavepairskeysenct.Enabled = false;
            this.bsavepairskeysenct.Location = new System.Drawing.Point(12, 370);
            this.bsavepairskeysenct.Name = "bsavepairskeysenct";
            this.bsavepairskeysenct.Size = new System.Drawing.Size(210, 26);
            this.bsavepairskeysenct.TabIndex = 6;
            this.bsavepairskeysenct.Text = "Save the pairs...";
            this.bsavepairskeysenct.Click += new System.EventHandler(this.bsavepairskeysenct_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(230, 370);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(210, 26);
            this.button3.TabIndex = 7;
            this.button3.Text = "Verify the saved pairs";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.pictureBox1);
            this.tabPage11.Controls.Add(this.bmanuale);
            this.tabPage11.Controls.Add(this.bmanualr);
            this.tabPage11.Controls.Add(this.bvsite);
            this.tabPage11.Controls.Add(this.bvos);
            this.tabPage11.Controls.Add(this.babout);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(738, 454);
            this.tabPage11.TabIndex = 15;
            this.tabPage11.Text = "About";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.TabIndex = 0;
            // 
            // bmanuale
            // 
            this.bmanuale.Location = new System.Drawing.Point(230, 12);
            this.bmanuale.Name = "bmanuale";
            this.bmanuale.Size = new System.Drawing.Size(220, 26);
            this.bmanuale.TabIndex = 1;
            this.bmanuale.Text = "Manual (English)...";
            this.bmanuale.Click += new System.EventHandler(this.bmanuale_Click);
            // 
            // bmanualr
            // 
            this.bmanualr.Location = new System.Drawing.Point(230, 44);
            this.bmanualr.Name = "bmanualr";
            this.bmanualr.Size = new System.Drawing.Size(220, 26);
            this.bmanualr.TabIndex = 2;
            this.bmanualr.Text = "Manual (Romanian)...";
            this.bmanualr.Click += new System.EventHandler(this.bmanualr_Click);
            // 
            // bvsite
            // 
            this.bvsite.Location = new System.Drawing.Point(230, 76);
            this.bvsite.Name = "bvsite";
            this.bvsite.Size = new System.Drawing.Size(220, 26);
            this.bvsite.TabIndex = 3;
            this.bvsite.Text = "Visit the web site";
            this.bvsite.Click += new System.EventHandler(this.bvsite_Click);
            // 
            // bvos
            // 
            this.bvos.Location = new System.Drawing.Point(230, 108);
            this.bvos.Name = "bvos";
            this.bvos.Size = new System.Drawing.Size(220, 26);
            this.bvos.TabIndex = 4;
            this.bvos.Text = "Visit the online store";
            this.bvos.Click += new System.EventHandler(this.bvos_Click);
            // 
            // babout
            // 
            this.babout.Location = new System.Drawing.Point(230, 140);
            this.babout.Name = "babout";
            this.babout.Size = new System.Drawing.Size(220, 26);
            this.babout.TabIndex = 5;
            this.babout.Text = "About...";
            this.babout.Click += new System.EventHandler(this.babout_Click);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Name";
            this.columnHeader3.Width = 250;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Size (bytes)";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Last accessed";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Created";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Encrypted text";
            this.columnHeader1.Width = 420;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Key";
            this.columnHeader2.Width = 250;
            // 
            // bfenc
            // 
            this.bfenc.Location = new System.Drawing.Point(8, 36);
            this.bfenc.Name = "bfenc";
            this.bfenc.Size = new System.Drawing.Size(150, 30);
            this.bfenc.TabIndex = 0;
            this.bfenc.Text = "File encryption";
            this.bfenc.Click += new System.EventHandler(this.bfenc_Click);
            // 
            // bfdec
            // 
            this.bfdec.Location = new System.Drawing.Point(8, 72);
            this.bfdec.Name = "bfdec";
            this.bfdec.Size = new System.Drawing.Size(150, 30);
            this.bfdec.TabIndex = 1;
            this.bfdec.Text = "File decryption";
            this.bfdec.Click += new System.EventHandler(this.bfdec_Click);
            // 
            // btenc
            // 
            this.btenc.Location = new System.Drawing.Point(8, 108);
            this.btenc.Name = "btenc";
            this.btenc.Size = new System.Drawing.Size(150, 30);
            this.btenc.TabIndex = 2;
            this.btenc.Text = "Text encryption";
            this.btenc.Click += new System.EventHandler(this.btenc_Click);
            // 
            // btdec
            // 
            this.btdec.Location = new System.Drawing.Point(8, 144);
            this.btdec.Name = "btdec";
            this.btdec.Size = new System.Drawing.Size(150, 30);
            this.btdec.TabIndex = 3;
            this.btdec.Text = "Text decryption";
            this.btdec.Click += new System.EventHandler(this.btdec_Click);
            // 
            // bsteg
            // 
            this.bsteg.Location = new System.Drawing.Point(8, 180);
            this.bsteg.Name = "bsteg";
            this.bsteg.Size = new System.Drawing.Size(150, 30);
            this.bsteg.TabIndex = 4;
            this.bsteg.Text = "Steganography";
            this.bsteg.Click += new System.EventHandler(this.bsteg_Click);
            // 
            // bfh
            // 
            this.bfh.Location = new System.Drawing.Point(8, 216);
            this.bfh.Name = "bfh";
            this.bfh.Size = new System.Drawing.Size(150, 30);
            this.bfh.TabIndex = 5;
            this.bfh.Text = "Hash a file";
            this.bfh.Click += new System.EventHandler(this.bfh_Click);
            // 
            // bth
            // 
            this.bth.Location = new System.Drawing.Point(8, 252);
            this.bth.Name = "bth";
            this.bth.Size = new System.Drawing.Size(150, 30);
            this.bth.TabIndex = 6;
            this.bth.Text = "Hash a text";
            this.bth.Click += new System.EventHandler(this.bth_Click);
            // 
            // bem
            // 
            this.bem.Location = new System.Drawing.Point(8, 288);
            this.bem.Name = "bem";
            this.bem.Size = new System.Drawing.Size(150, 30);
            this.bem.TabIndex = 7;
            this.bem.Text = "E-mail";
            this.bem.Click += new System.EventHandler(this.bem_Click);
            // 
            // buids
            // 
            this.buids.Location = new System.Drawing.Point(8, 324);
            this.buids.Name = "buids";
            this.buids.Size = new System.Drawing.Size(150, 30);
            this.buids.TabIndex = 8;
            this.buids.Text = "Unique identifiers";
            this.buids.Click += new System.EventHandler(this.buids_Click);
            // 
            // bkps
            // 
            this.bkps.Location = new System.Drawing.Point(8, 360);
            this.bkps.Name = "bkps";
            this.bkps.Size = new System.Drawing.Size(150, 30);
            this.bkps.TabIndex = 9;
            this.bkps.Text = "Key pairs";
            this.bkps.Click += new System.EventHandler(this.bkps_Click);
            // 
            // bexit
            // 
            this.bexit.Location = new System.Drawing.Point(8, 486);
            this.bexit.Name = "bexit";
            this.bexit.Size = new System.Drawing.Size(150, 30);
            this.bexit.TabIndex = 10;
            this.bexit.Text = "Exit";
            this.bexit.Click += new System.EventHandler(this.bexit_Click);
            // 
            // labig
            // 
            this.labig.AutoSize = true;
            this.labig.Location = new System.Drawing.Point(8, 10);
            this.labig.Name = "labig";
            this.labig.TabIndex = 12;
            this.labig.Text = "";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 524);
            this.Controls.Add(this.labig);
            this.Controls.Add(this.bexit);
            this.Controls.Add(this.bkps);
            this.Controls.Add(this.buids);
            this.Controls.Add(this.bem);
            this.Controls.Add(this.bth);
            this.Controls.Add(this.bfh);
            this.Controls.Add(this.bsteg);
            this.Controls.Add(this.btdec);
            this.Controls.Add(this.btenc);
            this.Controls.Add(this.bfdec);
            this.Controls.Add(this.bfenc);
            this.Controls.Add(this.tc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cryptor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.cmstegusevarious.ResumeLayout(false);
            this.cmcopyhtocl.ResumeLayout(false);
            this.cmemail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudpairsnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbstegimghiding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbstegimgrecovery)).EndInit();
            this.tc.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

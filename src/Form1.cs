/*
 * Main window of a Windows Forms cryptography tool. Navigation buttons switch tabs of one
 * TabControl by index, and TextChanged handlers keep the encrypt, decrypt, save and signature
 * buttons enabled only while the related inputs hold usable values. The lengths of the DES and
 * 3DES key boxes drive the single-method buttons. The combined DES-plus-3DES buttons are then
 * derived from the Enabled state of those single-method buttons, so each key handler must set its
 * own buttons before recomputing the combined ones. Signature data is read from XML files: the
 * public file must be loaded before the private-load button for the same target turns on, and the
 * private file fills the keyword box and stores a salt and password hash in form fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace cryptor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Screen points for placing the steganography and email context menus; they are computed
        /// once in Form1_Load from the buttons' positions at that moment and are not refreshed if
        /// the layout changes.
        /// </summary>
        private Point pstegusekeys_hide, pstegusekeys_recover, pemail;
        /// <summary>
        /// Starting every path and key-type string at "" means comparisons against "" and Length
        /// checks work before the user has picked anything.
        /// </summary>
        private string sFileToHash = "", sImageToStegano = "", sfilename_toenc_aes = "", skeytype_enctext = "", skeytype_encfile = "", sLastSelectedFile_ToEncrypt = "", sLastSelectedFile_NameEncrypted = "", sFilenameDecryptedAllMethods_By3DES = "", sFilenameDecryptedAllMethods_ByDES = "", sFilenameDecryptedAllMethods_Final = "";
        private byte[] ba_aes_key_ofencryptedtext, ba_aes_iv_ofencryptedtext, ba_aes_encryptedtext;
        private bool bemcopiedtoclipboard;

        private IContainer components;
        /// <summary>
        /// Handlers below read and toggle these controls directly by field name, so renaming a
        /// control means updating every handler that refers to it.
        /// </summary>
        private OpenFileDialog ofd;
        private SaveFileDialog sfd;
        private ToolTip toolTip1;
        private SaveFileDialog sfdk;
        private OpenFileDialog ofdloadkey;
        private OpenFileDialog ofdimagestegloadhide;
        private SaveFileDialog sfdstegsave;
        private ContextMenuStrip cmstegusevarious;
        private ToolStripMenuItem mistegusekeydes;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mistegusekeytdes;
        private OpenFileDialog ofdimagestegloadrecover;
        private OpenFileDialog ofdfilesig;
        private SaveFileDialog sfdpairskt;
        private SaveFileDialog sfdsigs;
        private OpenFileDialog ofdsigs;
        private ImageList imageList1;
        private OpenFileDialog ofda;
        private SaveFileDialog sfda;
        private Button bfenc;
        private Button bfdec;
        private Button btdec;
        private Button btenc;
        private TabControl tc;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Button bfaenc;
        private Button bencfiledestdes;
        private Button btdesfileenc;
        private Button bdesfileenc;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private Button bfadec;
        private Button bdecfiletdesdes;
        private Button btdesfiledec;
        private Button bdesfiledec;
        private Button bgenkey3des;
        private Button bkgenkeydes;
        private Label label1;
        private TextBox tbkdes;
        private TextBox tbktdes;
        private Label label2;
        private Button bkcopycltdes;
        private Button bkcopycldes;
        private Button bksavetdes;
        private Button bksavedes;
        private Button bkloaddes;
        private Button bkloadtdes;
        private Button bsteg;
        private Button buids;
        private Button bkps;
        private Button bkloaddestdes;
        private Button bksavedestdes;
        private Label linfosave;
        private Button bloadafenc;
        private Label label24;
        private TextBox tbakfilee;
        private Label label25;
        private TextBox tbakfiled;
        private Button bloadafdec;
        private Label linfo;
        private Label linfo2;
        private Label labinfoenctext;
        private RichTextBox rtbtextencfinal;
        private RichTextBox rtbtextencoriginal;
        private Label label26;
        private Button btaenc;
        private Button benctextdestdes;
        private Button btdestextenc;
        private Button bdestextenc;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private Label label21;
        private TextBox tbsigkeywordfile;
        private Button bsigloadpufile;
        private TextBox tbsigpufile;
        private Button bsigloadprfile;
        private TextBox tbsigprfile;
        private Label label5;
        private TextBox tbsigkeywordtext;
        private Button bsigloadpu;
        private TextBox tbsigputext;
        private Button bsigloadpr;
        private TextBox tbsigprtext;
        private TabPage tabPage11;
        private Button bsiggentext;
        private RichTextBox rtbtext_oftext;
        private Button bsiggenfile;
        private Button bverauttext;
        private Button bverautfile;
        private TabPage tabPage1;
        private TabControl tabControl2;
        private TabPage tabPage2;
        private Button bstegselkeyhiding;
        private Button bsteghide;
        private TextBox tbstegpassencode;
        private Label label9;
        private TextBox tbstegtexthidden;
        private Label label8;
        private PictureBox pbstegimghiding;
        private Label label7;
        private Button bstegimgsel;
        private Label label6;
        private TabPage tabPage3;
        private Label label13;
        private Label label12;
        private Button bstegselkeyrecovery;
        private Button bstegrecover;
        private TextBox tbstegpassdecode;
        private Label label10;
        private TextBox tbstegtextrecovered;
        private PictureBox pbstegimgrecovery;
        private Label label11;
        private Button bstegimgload;
        private TabPage tabPage12;
        private Button bguidcopytoclip;
        private Label label16;
        private TextBox tbguid;
        private Button bguidgen;
        private Label label15;
        private TabPage tabPage13;
        private Button button3;
        private NumericUpDown nudpairsnum;
        private Label label20;
        private Button bsavepairskeysenct;
        private Label label19;
        private TextBox tbtextoriginalforpairs;
        private ListView lvpairs;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button button1;
        private Button bexit;
        private Label linfoenctext;
        private Label linfodectext;
        private Button bdectextdestdes;
        private Button btdestextdec;
        private Button bdestextdec;
        private Button bloadatdec;
        private Button btadec;
        private Label label3;
        private Button babout;
        private PictureBox pictureBox1;
        private Label label22;
        private RichTextBox rtbtextdecfinal;
        private RichTextBox rtbtextdecoriginal;
        private Label label23;
        private Button bencryptedtextload;
        private Button bencryptedfileload;
        private Label linfoverfile;
        private Label linfovertext;
        private Label label14;
        private Label lfilenametover;
        private Label labfilenamever;
        private Label label18;
        private Label labfilenamesigned;
        private Label labfilenameencrypted;
        private Label labinfoencfile;
        private Label linfoencfile;
        private TabPage tabPage14;
        private TabPage tabPage15;
        private OpenFileDialog ofdhashfile;
        private Label labfilenametohash;
        private Label label17;
        private Button bfileselforhash;
        private Label label27;
        private TextBox tbhashashoffileastext;
        private Label labfiletohashbytes;
        private TextBox tbhashashoffileasbytes;
        private Button bhashoffileremcom;
        private Button bhashoffilecopycl;
        private Button bfh;
        private Button bhashcomputefortext;
        private Label label4;
        private TextBox tbhashoftextastext;
        private TextBox tbtexttohash;
        private TextBox tbsaltforhashoftext;
        private ContextMenuStrip cmcopyhtocl;
        private ToolStripMenuItem mihoffilecopyclt;
        private ToolStripMenuItem mihoffilecopyclb;
        private Label label28;
        private Button bhashoffilesavetofile;
        private Label linfohfile;
        private SaveFileDialog sfdhashoffile;
        private Button bth;
        private Button bstegsave;
        private SaveFileDialog sfdsteg;
        private Button bstegload;
        private OpenFileDialog ofdstegload;
        private Button bhashoftextcopycl;
        private Label label29;
        private TextBox tbhashoftextasbytes;
        private Button bhashoftextremcom;
        private TabPage tabPage16;
        private Button btaencem;
        private Button benctextdestdesem;
        private Button btdestextencem;
        private Button bdestextencem;
        private Label label30;
        private RichTextBox rtbemenc;
        private RichTextBox rtbemplain;
        private Label label31;
        private Button bemsavci;
        private TextBox tbemto;
        private Label label32;
        private Button bemsend;
        private Label labinfem;
        private ContextMenuStrip cmemail;
        private ToolStripMenuItem miemcopycl;
        private ToolStripMenuItem theReceiverWILLNEEDTheInformationInOrderToDECRYPTTheMessageToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private Button bem;
        private Button bvos;
        private Button bvsite;
        private TabPage tabPage17;
        private Button bgp20ch6c6n;
        private Label label33;
        private TextBox tbgp;
        private Button bgp10ch4c2n;
        private Label label34;
        private Button bgpcopytoclip;
        private Button bmanuale;
        private Button bmanualr;
        private Button ballmtextenc;
        private Label label35;
        private Button bloadatddtdec;
        private Button btatdddec;
        private Label label36;
        private Label linfok;
        private Label linfosave2;
        private Label linfosave3;
        private Button ballmfileenc;
        private Button ballmfiledec;
        private TabPage tabPage18;
        private Button bsiggen_morefiles;
        private Label label42;
        private TextBox tbsigkeyword_morefiles;
        private ListView lvfilestosignwithkeys;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private FolderBrowserDialog fbdfilestosignwithkeys;
        private Button bgensavekeysfor_multiplefiles;
        private Label labig;
        private Button bhashoffilegetmdf;
        private TextBox tbhashashoffileasmdf;
        private Button bhashoffileremminus;
        private ToolStripMenuItem mihoffilecopyclmdf;
        private Button bhashoffileasbt;
        private Label label37;

        /// <summary>
        /// Every handler in this form touches the controls, so InitializeComponent must run before
        /// any event can fire; nothing else is done at construction.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills in the dialog filters and the guidance label texts, and derives the menu anchor
        /// points, once the controls exist.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The chained assignment gives both dialogs the same catch-all filter, because files
            // to sign or hash may be of any type.
            ofdfilesig.Filter = ofdhashfile.Filter = "All files (*.*)|*.*";
            sfdk.Filter = "Text files (*.txt)|*.txt";
            linfo.Text = "To encrypt a file, first you must either:" + "\r\n" + "- create a DES and/or a 3DES key or load them from a file" + "\r\n" + "(on the \"Keys\" page), or:" + "\r\n" + "- write or load from a file an AES key (on this page)";
            linfo2.Text = "To decrypt a file, you must load from a file the DES, 3DES or AES key(s) that were used to encrypt THE SAME file" + "\r\n" + "(on the \"Keys\" page and on this one).";
            linfosave.Text = linfosave2.Text = linfosave3.Text = "! Always SAVE the cryptographic information when prompted; you or someone else will need it for DECRYPTION !";
            linfok.Text = "In order to perform encryption with all available methods, you have to generate or load (on this page) one DES key and one 3DES key.";
            labig.Text = "! READ CAREFULLY ALL OF THE MESSAGES DISPLAYED BY THIS PROGRAM !";
            // The three steganography dialogs are limited to BMP and PNG, both of which are
            // lossless image formats.
            ofdimagestegloadhide.Filter = ofdimagestegloadrecover.Filter = sfdstegsave.Filter = "Bitmap (BMP)|*.bmp|Portable Network Graphics (PNG)|*.png";
            // Each anchor sits above its button by font size × item count × 2, truncated to int.
            // For example, a 9-point font with 3 items gives 9×3×2 = 54 pixels above the button,
            // and 8.25×3×2 = 49.5 becomes 49.
            pstegusekeys_hide = new Point(bstegselkeyhiding.Left, bstegselkeyhiding.Top - (int)((cmstegusevarious.Font.Size * cmstegusevarious.Items.Count) * 2));
            pstegusekeys_recover = new Point(bstegselkeyrecovery.Left, bstegselkeyrecovery.Top - (int)((cmstegusevarious.Font.Size * cmstegusevarious.Items.Count) * 2));
            // The email menu uses a factor of 2.5 instead of 2, so with a 9-point font and 2 items
            // the anchor is 9×2×2.5 = 45 pixels above bemsavci.
            pemail = new Point(bemsavci.Left, bemsavci.Top - (int)(cmemail.Font.Size * cmemail.Items.Count * 2.5));
            linfoenctext.Text = "To encrypt a text by DES and/or 3DES,\r\nfirst you must create such keys or load them from a file\r\n(on the \"Keys\" page).";
            linfodectext.Text = "To decrypt a text, you must load from a file the DES, 3DES or AES key(s) that were used to encrypt THE SAME text (on the \"Keys\" page and on this one). A text can only be decrypted with the method which it was encrypted with, so you have to use the appropriate file for that method.";
            linfoverfile.Text = "To verify a file, first you must load its previously saved signatures.";
            linfovertext.Text = "To verify a text, first you must load its previously saved signatures.";
            linfohfile.Text = "You may want to save the hash info to a file, for later verification.";
            linfoencfile.Text = "! Be wary of the last file that you are about to decrypt ! Its name will be shown on this page !";
            labinfem.Text = "The safest way is first to Copy to Clipboard the encrypted message, then Paste it into the program which you will send it with; use the buttons above.";
        }

        private void babout_Click(object sender, EventArgs e)
        {
            // The box is modal, so the handler returns only after OK is pressed, and the result is
            // ignored.
            MessageBox.Show(
"Fabrikam Cryptor\r\nv2.2, 2019.03" +
"\r\n\r\n" +
"Fabrikam Software(R) Ltd\r\n" +
"http://fabrikam.example\r\ncontact@fabrikam.example" +
"\r\n\r\n" +
"Fabrikam Software(R) and the Fabrikam(R) logo\r\nare registered trademarks.\r\n" +
"\r\n" +
"\r\nThe whole responsibility for operating with this program and doing anything with its results belongs to you, its user." +
"\r\nIf you are in no mood to understand and/or accept this, then close the program, uninstall it and go drink something or whatever.",
"About",
MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The default button is Button2 (No), so pressing Enter does not close the program.
        /// Application.Exit runs only on an explicit Yes.
        /// </summary>
        private void bexit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you confirm closing this program?", "Confirmation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            { Application.Exit(); }
        }

        /// <summary>
        /// Each navigation handler below selects a tab by its position in tc. The indexes 1, 2, 3,
        /// 4, 8, 13 and 14 depend on the page order, so reordering or inserting tab pages changes
        /// which page each button opens.
        /// </summary>
        private void bfenc_Click(object sender, EventArgs e)
        { tc.SelectedTab = tc.TabPages[1]; }

        private void bfdec_Click(object sender, EventArgs e)
        { tc.SelectedTab = tc.TabPages[2]; }

        private void btenc_Click(object sender, EventArgs e)
        { tc.SelectedTab = tc.TabPages[3]; }

        private void btdec_Click(object sender, EventArgs e)
        { tc.SelectedTab = tc.TabPages[4]; }

        private void bsteg_Click(object sender, EventArgs e)
        { tc.SelectedTab = tc.TabPages[8]; }

        private void buids_Click(object sender, EventArgs e)
        { tc.SelectedTab = tc.TabPages[13]; }

        private void bkps_Click(object sender, EventArgs e)
        { tc.SelectedTab = tc.TabPages[14]; }

        /// <summary>
        /// The DES key box counts as valid only at exactly 8 characters. The count is of
        /// characters, not bytes, so for example "abcdefgh" enables every DES button, while 7 or 9
        /// characters disables all of them.
        /// </summary>
        private void tbkdes_TextChanged(object sender, EventArgs e)
        {
            bksavedes.Enabled = bkcopycldes.Enabled = bdesfileenc.Enabled = bdesfiledec.Enabled = bdestextenc.Enabled =
            bdestextdec.Enabled = bdestextencem.Enabled = tbkdes.Text.Length == 8 ? true : false;
            // The combined DES+3DES buttons are derived from the single-method buttons' Enabled
            // state, which the 3DES handler sets. This recomputation therefore has to follow the
            // assignment above, or it would read stale values.
            bksavedestdes.Enabled = bksavedes.Enabled && bksavetdes.Enabled;
            bencfiledestdes.Enabled = bdecfiletdesdes.Enabled = bdesfileenc.Enabled && btdesfileenc.Enabled;
            benctextdestdes.Enabled = bdectextdestdes.Enabled = benctextdestdesem.Enabled = bdestextenc.Enabled && btdestextenc.Enabled;
            // The all-methods buttons need both lengths at once. For example, an 8-character DES
            // key with a 20-character 3DES key leaves them disabled. The non-short-circuit &
            // evaluates both sides, which has no effect on the result here.
            ballmtextenc.Enabled = tbkdes.Text.Length == 8 & tbktdes.Text.Length == 24;
            ballmfileenc.Enabled = ballmtextenc.Enabled;
            // The text-decrypt buttons are then reassigned from whether ciphertext is present and
            // the key box is non-empty, which replaces the length-based value given to bdestextdec
            // and bdectextdestdes a few lines above.
            bdestextdec.Enabled = rtbtextdecoriginal.Text != "" & tbkdes.Text != "";
            bdectextdestdes.Enabled = rtbtextdecoriginal.Text != "" & tbkdes.Text != "" & tbktdes.Text != "";
            // The steganography DES menu item follows the DES file-encrypt button, so it is
            // available only with an 8-character key.
            mistegusekeydes.Enabled = bdesfileenc.Enabled;
        }

        /// <summary>
        /// Mirror of the DES handler for the 3DES key, which must be exactly 24 characters. Both
        /// handlers recompute the shared combined and all-methods buttons, so whichever box changes
        /// last decides their state.
        /// </summary>
        private void tbktdes_TextChanged(object sender, EventArgs e)
        {
            bksavetdes.Enabled = bkcopycltdes.Enabled = btdesfileenc.Enabled = btdesfiledec.Enabled = btdestextenc.Enabled =
            btdestextdec.Enabled = btdestextencem.Enabled = tbktdes.Text.Length == 24 ? true : false;
            bksavedestdes.Enabled = bksavedes.Enabled && bksavetdes.Enabled;
            bencfiledestdes.Enabled = bdecfiletdesdes.Enabled = bdesfileenc.Enabled && btdesfileenc.Enabled;
            benctextdestdes.Enabled = bdectextdestdes.Enabled = benctextdestdesem.Enabled = bdestextenc.Enabled && btdestextenc.Enabled;
            ballmtextenc.Enabled = tbkdes.Text.Length == 8 & tbktdes.Text.Length == 24;
            ballmfileenc.Enabled = ballmtextenc.Enabled;
            // As in the DES handler, text decryption is gated on ciphertext being present and the
            // key box being non-empty, overriding the length-based value set above.
            btdestextdec.Enabled = rtbtextdecoriginal.Text != "" & tbktdes.Text != "";
            bdectextdestdes.Enabled = rtbtextdecoriginal.Text != "" & tbkdes.Text != "" & tbktdes.Text != "";
            mistegusekeytdes.Enabled = btdesfileenc.Enabled;
        }

        /// <summary>
        /// Signing needs only a keyword. Verifying text needs the text, keyword, private key and
        /// public key all non-empty after Trim, so a field of only whitespace counts as empty.
        /// </summary>
        private void tbsigkeywordtext_TextChanged(object sender, EventArgs e)
        {
            bsiggentext.Enabled = tbsigkeywordtext.Text.Trim() != "";
            // The same four-way condition is repeated in each text-signature handler, because any
            // one of the fields may change last.
            bverauttext.Enabled = rtbtext_oftext.Text.Trim() != "" & tbsigkeywordtext.Text.Trim() != "" & tbsigprtext.Text.Trim() != "" & tbsigputext.Text.Trim() != "";
        }
        private void tbsigprtext_TextChanged(object sender, EventArgs e)
        {
            bverauttext.Enabled = rtbtext_oftext.Text.Trim() != "" & tbsigkeywordtext.Text.Trim() != "" & tbsigprtext.Text.Trim() != "" & tbsigputext.Text.Trim() != "";
        }
        private void tbsigputext_TextChanged(object sender, EventArgs e)
        {
            bverauttext.Enabled = rtbtext_oftext.Text.Trim() != "" & tbsigkeywordtext.Text.Trim() != "" & tbsigprtext.Text.Trim() != "" & tbsigputext.Text.Trim() != "";
        }

        /// <summary>
        /// File verification does not look at file content here; it requires only the keyword,
        /// private key and public key boxes to be non-blank.
        /// </summary>
        private void tbsigkeywordfile_TextChanged(object sender, EventArgs e)
        {
            bsiggenfile.Enabled = tbsigkeywordfile.Text.Trim() != "";
            bverautfile.Enabled = tbsigkeywordfile.Text.Trim() != "" & tbsigprfile.Text.Trim() != "" & tbsigpufile.Text.Trim() != "";
        }
        private void tbsigprfile_TextChanged(object sender, EventArgs e)
        {
            bverautfile.Enabled = tbsigkeywordfile.Text.Trim() != "" & tbsigprfile.Text.Trim() != "" & tbsigpufile.Text.Trim() != "";
        }
        private void tbsigpufile_TextChanged(object sender, EventArgs e)
        {
            bverautfile.Enabled = tbsigkeywordfile.Text.Trim() != "" & tbsigprfile.Text.Trim() != "" & tbsigpufile.Text.Trim() != "";
        }

        /// <summary>
        /// Both private-load handlers pass a lowercase target word that selects which XML element
        /// and attribute names are read.
        /// </summary>
        private void bsigloadpr_Click(object sender, EventArgs e)
        {
            this.Keys_Private_Load_fileForFile_textForText("text", tbsigprtext, tbsigkeywordtext);
        }
        private void bsigloadprfile_Click(object sender, EventArgs e)
        {
            this.Keys_Private_Load_fileForFile_textForText("file", tbsigprfile, tbsigkeywordfile);
        }
        /// <summary>
        /// After a public load, the matching private-load button is enabled only if a public key
        /// was actually read. This enforces loading the public file first, and a failed or
        /// cancelled public load leaves the private button off.
        /// </summary>
        private void bsigloadpu_Click(object sender, EventArgs e)
        {
            this.Keys_Public_Load_fileForFile_textForText("text", tbsigputext, tbsigkeywordtext);
            bsigloadpr.Enabled = tbsigputext.Text.Trim() != "";
        }
        private void bsigloadpufile_Click(object sender, EventArgs e)
        {
            this.Keys_Public_Load_fileForFile_textForText("file", tbsigpufile, tbsigkeywordfile);
            bsigloadprfile.Enabled = tbsigpufile.Text.Trim() != "";
        }
        /// <summary>
        /// Reads a private-signature XML file into the given key and keyword boxes, and stores the
        /// salt and password hash for the "file" or "text" target. Any exception from loading, a
        /// missing node or a missing attribute is caught and reported, after which the method
        /// returns.
        /// </summary>
        private void Keys_Private_Load_fileForFile_textForText(string sSignatureForFileOrForText, TextBox tbPlaceholderOfPrivateKey, TextBox tbPlaceholderOfKeywordForSignature)
        {
            // Lowercasing makes "File" and "file" build the same element names (such as
            // keyforvalidation_file_private) and the same wording in the error message.
            sSignatureForFileOrForText = sSignatureForFileOrForText.ToLower();
            ofdsigs.Title = "Load a PRIVATE signature";
            // Clearing FileName stops a previous selection from being offered again. The title and
            // filter are reset on every call because ofdsigs is shared with the public-key loader.
            ofdsigs.FileName = null;
            ofdsigs.Filter = "XML files (*.xml)|*.xml";
            // Any result other than Cancel proceeds to loading; a cancel leaves the boxes and
            // stored fields unchanged.
            if (ofdsigs.ShowDialog() != DialogResult.Cancel)
            {
                // Both boxes are cleared before parsing, so a failed load leaves them empty, and
                // their TextChanged handlers then disable the verify buttons.
                tbPlaceholderOfKeywordForSignature.Clear();
                tbPlaceholderOfPrivateKey.Clear();
                try
                {
                    XmlDocument xd = new XmlDocument();
                    // With no resolver, XmlDocument does not fetch external resources such as DTDs
                    // or entities referenced by the loaded file.
                    xd.XmlResolver = null;
                    xd.Load(ofdsigs.FileName);
                    // If the XPath finds no node, SelectSingleNode returns null. If the attribute
                    // is missing, the indexer returns null. Either way, .Value throws, and the
                    // catch below handles it.
                    tbPlaceholderOfPrivateKey.Text = xd.SelectSingleNode("//keyforvalidation_" + sSignatureForFileOrForText + "_private/keys_data_" + sSignatureForFileOrForText).Attributes["key_private_" + sSignatureForFileOrForText].Value;
                    tbPlaceholderOfKeywordForSignature.Text = xd.SelectSingleNode("//keyforvalidation_" + sSignatureForFileOrForText + "_private/keys_data_" + sSignatureForFileOrForText).Attributes["keyword_" + sSignatureForFileOrForText].Value;
                    if (sSignatureForFileOrForText == "file")
                    {
                        // The file target also carries the salt and the name of the signed file,
                        // which is shown in labfilenamesigned.
                        sksalt_forfile = xd.SelectSingleNode("//keyforvalidation_file_private/keys_data_file").Attributes["salt_file"].Value;
                        labfilenamesigned.Text = xd.SelectSingleNode("//keyforvalidation_file_private/keys_data_file").Attributes["filename_signed"].Value;
                        // The hash attribute holds comma-separated decimal byte values. For
                        // example, "12,255,0" becomes {12, 255, 0}, then the Base64 string "DP8A".
                        // A value above 255, such as "256", or an empty piece between commas makes
                        // byte.Parse throw, which leads to the error message.
                        string[] ss_hash_bytes = xd.SelectSingleNode("//keyforvalidation_" + sSignatureForFileOrForText + "_private/keys_data_" + sSignatureForFileOrForText).Attributes["hashpass_" + sSignatureForFileOrForText].Value.Split(',');
                        byte[] ss_hash_arraybytes = new byte[ss_hash_bytes.Length];
                        for (int i = 0; i < ss_hash_arraybytes.Length; i++)
                        {
                            ss_hash_arraybytes[i] = byte.Parse(ss_hash_bytes[i]);
                        }
                        sorigpasshash_file = Convert.ToBase64String(ss_hash_arraybytes);
                        // The same attribute text is also passed unchanged to
                        // cgen.baByteArray_FromString, and its result is stored in a separate
                        // field from the Base64 form.
                        hashpass_offile = cgen.baByteArray_FromString(xd.SelectSingleNode("//keyforvalidation_" + sSignatureForFileOrForText + "_private/keys_data_" + sSignatureForFileOrForText).Attributes["hashpass_" + sSignatureForFileOrForText].Value);
                    }
                    else if (sSignatureForFileOrForText == "text")
                    {
                        // The text target reads the same hash format but has no filename
                        // attribute. It stores its salt and hashes in the _text fields, so file
                        // and text signatures stay independent.
                        sksalt_fortext = xd.SelectSingleNode("//keyforvalidation_text_private/keys_data_text").Attributes["salt_text"].Value;
                        string[] ss_hash_bytes = xd.SelectSingleNode("//keyforvalidation_" + sSignatureForFileOrForText + "_private/keys_data_" + sSignatureForFileOrForText).Attributes["hashpass_" + sSignatureForFileOrForText].Value.Split(',');
                        byte[] ss_hash_arraybytes = new byte[ss_hash_bytes.Length];
                        for (int i = 0; i < ss_hash_arraybytes.Length; i++)
                        {
                            ss_hash_arraybytes[i] = byte.Parse(ss_hash_bytes[i]);
                        }
                        sorigpasshash_text = Convert.ToBase64String(ss_hash_arraybytes);
                        hashpass_oftext = cgen.baByteArray_FromString(xd.SelectSingleNode("//keyforvalidation_" + sSignatureForFileOrForText + "_private/keys_data_" + sSignatureForFileOrForText).Attributes["hashpass_" + sSignatureForFileOrForText].Value);
                    }
                }
                catch (Exception)
                {
                    // The message names the expected target in uppercase ("FILE" or "TEXT") so the
                    // user can tell which kind of signature file was wanted.
                    MessageBox.Show("Could not load cryptographic information from the specified file." + "\r\n\r\nIt may be that the format of this file is improper." + "\r\n\r\nYou must select a file that contains cryptographic information about a " + sSignatureForFileOrForText.ToUpper(), "Cryptor", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
        }
        /// <summary>
        /// Reads only the public key attribute from a public-signature XML file into the given box.
        /// The keyword box is cleared here and is refilled only by the private load.
        /// </summary>
        private void Keys_Public_Load_fileForFile_textForText(string sSignatureForFileOrForText, TextBox tbPlaceholderOfPublicKey, TextBox tbPlaceholderOfKeywordForSignature)
        {
            sSignatureForFileOrForText = sSignatureForFileOrForText.ToLower();
            ofdsigs.FileName = null;
            ofdsigs.Filter = "XML files (*.xml)|*.xml";
            ofdsigs.Title = "Load a PUBLIC signature";
            // As in the private loader, any result other than Cancel triggers loading, and both
            // boxes are cleared first.
            if (ofdsigs.ShowDialog() != DialogResult.Cancel)
            {
                tbPlaceholderOfKeywordForSignature.Clear();
                tbPlaceholderOfPublicKey.Clear();
                try
                {
                    XmlDocument xd = new XmlDocument();
                    xd.XmlResolver = null;
                    xd.Load(ofdsigs.FileName);
                    tbPlaceholderOfPublicKey.Text = xd.SelectSingleNode("//keyforvalidation_" + sSignatureForFileOrForText + "_public/keys_data_" + sSignatureForFileOrForText).Attributes["key_public_" + sSignatureForFileOrForText].Value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not load cryptographic information from the specified file." + "\r\n\r\nIt may be that the format of this file is improper." + "\r\n\r\nYou must select a file that contains cryptographic information about a " + sSignatureForFileOrForText.ToUpper() + ".", "Cryptor", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                finally
                {
                    // The finally block runs on both success and failure, so this note follows the
                    // error message too, whenever a file was chosen.
                    MessageBox.Show("The password which was used to sign the file or text will be shown when you load the PRIVATE signature.", "Cryptor", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}

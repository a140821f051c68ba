using _dravaTixFirmwareUpdater.GamePad;
using _dravaTixFirmwareUpdater.Hid;
using _dravaTixFirmwareUpdater.Others;
using _dravaTixFirmwareUpdater.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _dravaTixFirmwareUpdater.View
{
    public partial class UpdatePrompt : UserControl
    {
        private GamePadDetailsBase gamePad;

        /// <summary>
        /// Read when GamePad is assigned and each time the control becomes visible, so set it
        /// before either to affect the labels.
        /// </summary>
        public bool isError = false;
        public delegate void FindBootDelegate(GamePadDetailsBase gamepad);
        /// <summary>
        /// Must be assigned before a boot device can be matched in findBoot, or that call throws
        /// NullReferenceException.
        /// </summary>
        public FindBootDelegate findbootDelegate = null;
        public GamePadDetailsBase GamePad
        {
            set
            {
                gamePad = value;
                // Assigning null throws here, because type() is called on the new value.
                changeUIAndTest(gamePad.type());
            }
            get
            {
                return gamePad;
            }
        }
        PictureBox mainPictureBox = new PictureBox();
        PictureBox subPictureBox = new PictureBox();

        PictureBox mainPictureBoxV2 = new PictureBox();
        PictureBox subPictureBoxv2 = new PictureBox();

        Label label1 = new Label();
        Label label2 = new Label();
        Label label3 = new Label();
        public UpdatePrompt()
        {
            // InitializeComponent must run first: it sets the size to 798x610, and the centring
            // maths in initMainPictureBox reads Width.
            InitializeComponent();
            initMainPictureBox();
            initSubPictureBox();
            initTitle1();
            initTitle2();
            initTitle3();

            // Must follow initMainPictureBox and initSubPictureBox, because it takes its Y
            // positions from their locations.
            initN30V2();

        }

        private void initMainPictureBox()
        {
            mainPictureBox.Width = 515;
            mainPictureBox.Height = 315;
            // Centres horizontally in the 798-wide control, e.g. (798 - 515) * 0.5 = 141.5,
            // truncated to 141.
            mainPictureBox.Location=new Point((int)(((float)Width - mainPictureBox.Width) * 0.5), 45);
            mainPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            mainPictureBox.Image = Resources.fc30;
            Controls.Add(mainPictureBox);
        }

        private void initSubPictureBox()
        {
            subPictureBox.Width = 285;
            subPictureBox.Height = 140;
            // Visible from the start, but changeUIAndTest hides it for every type except 1.
            subPictureBox.Location = new Point(246, 224);
            subPictureBox.Image = Resources.fc30pro_nes30pro;
            subPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(subPictureBox);
        }

        private void initTitle1()
        {
            label1.Font = Tools.getEnglishFont(12f);
            // The three step labels share X 113 and sit 45 pixels apart (366, 411, 456).
            label1.Location = new Point(113, 366);
            label1.TextAlign = ContentAlignment.TopCenter;
            label1.AutoSize = true;
            label1.Text = S_Strings.start1();
            Controls.Add(label1);
        }

        private void initTitle2()
        {
            label2.Font = Tools.getEnglishFont(12f);
            label2.Location = new Point(113, 411);
            label2.TextAlign = ContentAlignment.TopCenter;
            label2.AutoSize = true;
            label2.Text = S_Strings.start2();
            Controls.Add(label2);
        }

        private void initTitle3()
        {
            label3.Font = Tools.getEnglishFont(12f);
            label3.Location = new Point(113, 456);
            label3.TextAlign = ContentAlignment.TopCenter;
            label3.AutoSize = true;
            label3.Text = S_Strings.start3();
            Controls.Add(label3);
        }

        private void initN30V2()
        {
            mainPictureBoxV2.Width = 333;
            mainPictureBoxV2.Height = 172;
            // Shares the main picture's top edge (Y 45) at a fixed X of 433.
            mainPictureBoxV2.Location = new Point(433, mainPictureBox.Location.Y);
            mainPictureBoxV2.SizeMode = PictureBoxSizeMode.Zoom;
            mainPictureBoxV2.Image = Resources.n30prov2;
            mainPictureBoxV2.Visible = false;
            Controls.Add(mainPictureBoxV2);


            subPictureBoxv2.Width = 285;
            subPictureBoxv2.Height = 140;
            // Offset 20 to the right of the V2 main picture (X 453) and level with the standard
            // sub picture (Y 224).
            subPictureBoxv2.Location = new Point((mainPictureBoxV2.Location.X+20), subPictureBox.Location.Y);
            subPictureBoxv2.Image = Resources.n30prov2_bottom;
            subPictureBoxv2.SizeMode = PictureBoxSizeMode.Zoom;
            subPictureBoxv2.Visible = false;
            Controls.Add(subPictureBoxv2);
        }

        public void findBoot()
        {
            // Returns early with no gamepad or while hidden, so nothing is reported for a screen
            // the user cannot see.
            if((GamePad == null)  | (this.Visible == false))
            {
                return;
            }
            if(Tools.isThereAnyV2(GamePad)==false)
            {
                return;
            }
            // Runs the search on the UI thread and blocks the caller until it finishes; the handle
            // must already exist.
            this.Invoke(new MethodInvoker(() =>
            {

                if (Boot.findBootUpdate())
                {
                    // A reading of 200 picks the V2 model class; any other value picks the
                    // original model.
                    if(SHid.getType()==200)
                    {
                        // An exact type match, so a subclass of N30N302 or SN30SN302 matches
                        // neither branch.
                        if (GamePad.GetType() == typeof(N30N302))
                        {
                            GamePadDetailsBase gp1 = new N302();
                            findbootDelegate(gp1);
                        }
                        if (GamePad.GetType() == typeof(SN30SN302))
                        {
                            GamePadDetailsBase gp1 = new SN30V2();
                            findbootDelegate(gp1);
                        }
                    }
                    else
                    {
                        if (GamePad.GetType() == typeof(N30N302))
                        {
                            GamePadDetailsBase gp1 = new N30();
                            findbootDelegate(gp1);
                        }
                        if (GamePad.GetType() == typeof(SN30SN302))
                        {
                            GamePadDetailsBase gp1 = new SN30();
                            findbootDelegate(gp1);
                        }
                    }
                    
                    // Hides even when neither type matched and no delegate was called; this fires
                    // VisibleChanged again, which hides the V2 pictures.
                    Visible = false;
                }
            }));
        }

        /// <summary>
        /// Restores default size, picture and texts first, then lets each matching type override
        /// them; types not listed keep the start texts.
        /// </summary>
        private void changeUIAndTest(int type)
        {
            subPictureBox.Visible = false;
            mainPictureBox.Width = 515;
            mainPictureBox.Height = 315;
            // Needed because type 1 shrinks the picture; without the reset a later type would keep
            // the smaller size.
            mainPictureBox.Location = new Point((int)(((float)Width - mainPictureBox.Width) * 0.5), 45);

            mainPictureBox.Image = GamePad.updatePicture();
            label1.Text = S_Strings.start1();
            label2.Text = S_Strings.start2();
            label3.Text = S_Strings.start3();
            if (type == 1)
            {
                mainPictureBox.Width = 333;
                mainPictureBox.Height = 172;
                // Keeps the Y of 45 set above; centring 333 gives (798 - 333) * 0.5 = 232.5, so X
                // becomes 232.
                mainPictureBox.Location = new Point((int)(((float)Width - mainPictureBox.Width) * 0.5), mainPictureBox.Location.Y);
                subPictureBox.Visible = true;
                label1.Text = S_Strings.N30ProF30Pro1();
                label2.Text = S_Strings.N30ProF30Pro2();
                label3.Text = S_Strings.N30ProF30ProN30ProV2F30ProV23();
            }
            // Several unrelated type numbers share one set of texts.
            if ((type == 2) | (type == 18) | (type == 17) | (type == 10))
            {
                label1.Text = S_Strings.zero21();
                label2.Text = S_Strings.zero22();
                label3.Text = S_Strings.zero23();
            }
            if (type == 3)
            {
                label1.Text = S_Strings.start1();
                label2.Text = S_Strings.start2();
                label3.Text = S_Strings.start3();
            }
            if (type == 5)
            {
                label1.Text = S_Strings.start1();
                label2.Text = S_Strings.start2();
                label3.Text = S_Strings.start3();
            }
            if (type == 22)
            {
                label1.Text = S_Strings.RR1();
                label2.Text = S_Strings.RR2();
                label3.Text = "";
            }
            if (type == 6)
            {
                label1.Text = S_Strings.RR1();
                label2.Text = S_Strings.RR2();
                label3.Text = "";
            }
            if (type == 7)
            {
                label1.Text = S_Strings.RR1();
                label2.Text = S_Strings.RR2();
                label3.Text = "";
            }
            if (type == 19)
            {
                label1.Text = S_Strings.N30ProV2F30ProV21();
                label2.Text = S_Strings.N30ProV2F30ProV22();
                label3.Text = S_Strings.N30ProF30ProN30ProV2F30ProV23();
            }
            if (type == 20)
            {
                label1.Text = S_Strings.GBros1();
                label2.Text = S_Strings.GBros2();
                label3.Text = "";
            }
            if(type == 13)
            {
                label1.Text = S_Strings.SNProSFPro1();
                label2.Text = S_Strings.SNProSFPro2();
                label3.Text = S_Strings.SNProSFPro3();
            }
            if(type == 23)
            {
                label1.Text = S_Strings.M301();
                label2.Text = S_Strings.M302();
                label3.Text = S_Strings.M303();
            }
            if(type == 25)
            {
                label1.Text = S_Strings.SN30Plus1();
                label2.Text = S_Strings.SN30Plus2();
                label3.Text = S_Strings.SN30Plus3();
            }
            if((type == 21)|(type==8))
            {
                label1.Text = S_Strings.USBRR1();
                label2.Text = S_Strings.USBRR2();
                label3.Text = "";
            }
            if(type==15)
            {
                label1.Text = S_Strings.N30Modkit1();
                label2.Text = S_Strings.N30Modkit2();
                label3.Text = "";
            }
            if (type == 16)
            {
                label1.Text = S_Strings.SN30Modkit1();
                label2.Text = S_Strings.SN30Modkit2();
                label3.Text = "";
            }
            if (type == 14)
            {
                label1.Text = S_Strings.M30Modkit1();
                label2.Text = S_Strings.M30Modkit2();
                label3.Text = "";
            }
            if (type == 24)
            {
                label1.Text = S_Strings.PSModkit1();
                label2.Text = S_Strings.PSModkit2();
                label3.Text = "";
            }
            if (type == 26)
            {
                label1.Text = S_Strings.N30Modkit1();
                label2.Text = S_Strings.N30Modkit2();
                label3.Text = "";
            }
            if (type == 27)
            {
                label1.Text = S_Strings.S30Modkit1();
                label2.Text = S_Strings.S30Modkit2();
                label3.Text = "";
            }
            if(type==28)
            {
                label1.Text = S_Strings.Lite1();
                label2.Text = S_Strings.Lite2();
                label3.Text = S_Strings.Lite3();
            }
            if (type == 30)
            {
                label1.Text = S_Strings.zero21();
                label2.Text = S_Strings.zero22();
                label3.Text = S_Strings.zero23();
            }
            if(type==31)
            {
                label1.Text = S_Strings.xCloud1();
                label2.Text = S_Strings.xCloud2();
                label3.Text = S_Strings.xCloud3();
            }
            if(type == 34)
            {
                label1.Text = S_Strings.arcadeStick1();
                label2.Text = S_Strings.arcadeStick2();
                label3.Text = S_Strings.arcadeStick3();
            }
            if (type == 35)
            {
                label1.Text = S_Strings.arcadeStick_RR1();
                label2.Text = "";
                label3.Text = "";
            }
            if (type == 33)
            {
                label1.Text = S_Strings.SN30Plus1();
                label2.Text = S_Strings.SN30Plus2();
                label3.Text = S_Strings.SN30Plus3();
            }
            if(type == 37)
            {
                label1.Text = S_Strings.pro2Wired1();
                label2.Text = S_Strings.pro2Wired2();
                label3.Text = "";
            }
            if (type == 39)
            {
                label1.Text = S_Strings.USBRR1();
                label2.Text = S_Strings.USBRR2();
                label3.Text = "";
            }
            if (type == 36)
            {
                label1.Text = S_Strings.pro2Wired1();
                label2.Text = S_Strings.pro2XOBXWired2();
                label3.Text = "";
            }
            // Swaps every "3" in the first step for "8"; VisibleChanged does the same, and a
            // second pass finds no "3" left.
            if (isError)
            {
                label1.Text = label1.Text.Replace("3", "8");
            }
        }

        private void UpdatePrompt_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // findBoot can set Visible to false, which re-enters this handler before the
                // colours below are applied.
                findBoot();
                if (isError)
                {
                    // Error mode colours all three steps red.
                    label1.ForeColor = Color.Red;
                    label2.ForeColor = Color.Red;
                    label3.ForeColor = Color.Red;
                    label1.Text = label1.Text.Replace("3", "8");
                }
                else
                {
                    // Resets to black so red from an earlier error does not carry over.
                    label1.ForeColor = Color.Black;
                    label2.ForeColor = Color.Black;
                    label3.ForeColor = Color.Black;
                }
            }
            else
            {
                mainPictureBoxV2.Visible = false;
                subPictureBoxv2.Visible = false;
            }

        }
    }
}

/*
 * A user control that shows instructions for putting a connected device into its update mode, and
 * then watches for that device. Assigning GamePad derives a type number from the device and may
 * replace the device with another details object chosen by product id. changeUIAndTest then sets
 * the picture and three label texts. Each time the control becomes visible, findBoot asks Boot and
 * SHid whether a boot-mode device is present. For two details types, it passes a matching object
 * to findbootDelegate and hides the control. isError makes the labels red.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using _dravaTixFirmwareUpdater.Data;
using _dravaTixFirmwareUpdater.GamePad;
using _dravaTixFirmwareUpdater.Hid;
using _dravaTixFirmwareUpdater.Others;

namespace _dravaTixFirmwareUpdater.View
{
    public partial class UpdatePrompt : UserControl
    {
        private GamePadDetailsBase gamePad = null;
        /// <summary>
        /// Setting the property stores the device, may swap it, and immediately rebuilds the
        /// prompt. The setter calls methods on the new value, so assigning null throws.
        /// </summary>
        public GamePadDetailsBase GamePad
        {
            get
            {
                return gamePad;
            }
            set
            {
                this.gamePad = value;

                // The type is read from the device as passed in, before any swap below. The texts
                // therefore follow the original object's type plus the adjustment.
                int t = gamePad.type();

                // Only devices with isCarryRR set and isGamepadType clear take this branch. Their
                // type is shifted by one, so a reported 5 would show the case-6 texts instead of
                // the case-5 ones.
                if (gamePad.isCarryRR && !gamePad.isGamepadType)
                {
                    t++;
                    // Each check reads pid() from the current gamePad, so an object swapped in by
                    // an earlier check is itself tested by the checks after it.
                    if (gamePad.pid() == Const.IDLEJLUltimate24G_G)
                    {
                        gamePad = new IDLEJLUltimate24GReceiver();
                    }

                    if (gamePad.pid() == Const.IDLEJLUltimate)
                    {
                        gamePad = new IDLEJLUltimateReceiver();
                    }
                    if (gamePad.pid() == 36890)
                    {
                        gamePad = new ArcadeStickReceiver();
                    }
                    if(gamePad.pid() == Const.UltimateC24G)
                    {
                        gamePad = new UltimateYoungRR();
                    }
                    if (gamePad.pid() == Const.ArcadeStickXBOXBOOT_PID)
                    {
                        gamePad = new ArcadeStickReceiverXBOX();
                    }
                    if (gamePad.pid() == Const.NEOGEO)
                    {
                        gamePad = new NEOGEORR();
                    }
                }

                // A swapped-in object supplies the picture through updatePicture, while the
                // adjusted t picks the texts.
                changeUIAndTest(t, gamePad);
            }
        }

        /// <summary>
        /// When true, each "3" in label1's text becomes "8" and all three labels are drawn red.
        /// findBoot clears it when a boot device is found, and nothing in this class sets it.
        /// </summary>
        public bool isError = false;
        /// <summary>
        /// Default layout is one large centred picture with a smaller picture below it that only
        /// type 1 shows. Three labels follow at y 366, 411 and 456, 45 pixels apart.
        /// </summary>
        PictureBox mainPictureBox = new PictureBox();
        PictureBox subPictureBox = new PictureBox();

        /// <summary>
        /// Second picture pair, created hidden in initN30V2 and hidden again whenever the control
        /// itself is hidden.
        /// </summary>
        PictureBox mainPictureBoxV2 = new PictureBox();
        PictureBox subPictureBoxv2 = new PictureBox();

        Label label1 = new Label();
        Label label2 = new Label();
        Label label3 = new Label();
        /// <summary>
        /// InitializeComponent must run first because it sets the 798-pixel width that
        /// initMainPictureBox uses for centring. initN30V2 must come after the other picture setup
        /// because it copies their positions.
        /// </summary>
        public UpdatePrompt()
        {
            InitializeComponent();
            initMainPictureBox();
            initSubPictureBox();
            initTitle1();
            initTitle2();
            initTitle3();

            initN30V2();
        }

        void initMainPictureBox()
        {
            mainPictureBox.Width = 515;
            mainPictureBox.Height = 315;
            // Horizontal centring is (798 - 515) * 0.5 = 141.5, which the int cast truncates to
            // 141. The y position is fixed at 45.
            mainPictureBox.Location = new Point((int)((this.Width - mainPictureBox.Width) * 0.5f), 45);
            mainPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            mainPictureBox.Image = Properties.Resources.fc30;
            this.Controls.Add(mainPictureBox);
        }
        void initSubPictureBox()
        {
            subPictureBox.Width = 285;
            subPictureBox.Height = 140;
            subPictureBox.Location = new Point(246, 224);
            subPictureBox.Image = Properties.Resources.fc30pro_nes30pro;
            subPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.Controls.Add(subPictureBox);
        }
        void initTitle1()
        {
            label1.Font = Tools.getEnglishFont(12);
            label1.Location = new Point(113, 366);
            label1.TextAlign = ContentAlignment.TopCenter;
            label1.AutoSize = true;
            label1.Text = S_Strings.start1();
            this.Controls.Add(label1);
        }
        void initTitle2()
        {
            label2.Font = Tools.getEnglishFont(12);
            label2.Location = new Point(113, 411);
            label2.TextAlign = ContentAlignment.TopCenter;
            label2.AutoSize = true;
            label2.Text = S_Strings.start2();
            this.Controls.Add(label2);
        }
        void initTitle3()
        {
            label3.Font = Tools.getEnglishFont(12);
            label3.Location = new Point(113, 456);
            label3.TextAlign = ContentAlignment.TopCenter;
            label3.AutoSize = true;
            label3.Text = S_Strings.start3();
            this.Controls.Add(label3);
        }
        void initN30V2()
        {
            mainPictureBoxV2.Width = 333;
            mainPictureBoxV2.Height = 172;
            // Shares the main picture's y of 45, but sits at x 433, right of centre.
            mainPictureBoxV2.Location = new Point(433, mainPictureBox.Location.Y );
            mainPictureBoxV2.SizeMode = PictureBoxSizeMode.Zoom;
            mainPictureBoxV2.Image = Properties.Resources.n30prov2;
            mainPictureBoxV2.Visible = false;
            this.Controls.Add(mainPictureBoxV2);


            subPictureBoxv2.Width = 285;
            subPictureBoxv2.Height = 140;
            // Placed 20 pixels right of mainPictureBoxV2, at x 453, and level with subPictureBox
            // at y 224.
            subPictureBoxv2.Location = new Point( mainPictureBoxV2.Location.X + 20, subPictureBox.Location.Y);
            subPictureBoxv2.Image = Properties.Resources.n30prov2_bottom;
            subPictureBoxv2.SizeMode = PictureBoxSizeMode.Zoom;
            subPictureBoxv2.Visible = false;
            this.Controls.Add(subPictureBoxv2);
        }
        /// <summary>
        /// Runs whenever the control becomes visible. It does nothing without a device, while the
        /// control is hidden, or when Tools.isThereAnyV2 rejects the device. Otherwise it runs
        /// detection on the UI thread.
        /// </summary>
        public void findBoot()
        {
            if(gamePad == null || !this.Visible)
            {
                return;
            }

            if(!Tools.isThereAnyV2(gamePad))
            {
                return;
            }

            // Invoke blocks until the lambda has run on the thread that owns the control. When
            // called from VisibleChanged, that is already the current thread.
            this.Invoke(new MethodInvoker(() =>
             {
                 if (Boot.findBootUpdate())
                 {
                     // The id from SHid picks the object handed on: 200 selects the V2 class and
                     // any other value the plain one. Only N30N302 and SN30SN302 devices are
                     // mapped. For other types no delegate call is made, but the control is still
                     // hidden.
                     UInt32 bootid = SHid.getType();
                     isError = false;
                     if (bootid == 200u)
                     {
                         if (gamePad.GetType() == typeof(N30N302))
                         {
                             // findbootDelegate is called without a null check, so the owner must
                             // assign it before a matching boot device can appear.
                             this.findbootDelegate(new N302());
                         }


                         if (gamePad.GetType() == typeof(SN30SN302))
                         {
                             this.findbootDelegate(new SN30V2());
                         }
                     } else
                     {
                         if (gamePad.GetType() == typeof(N30N302))
                         {
                             this.findbootDelegate(new N30());
                         }


                         if (gamePad.GetType() == typeof(SN30SN302))
                         {
                             this.findbootDelegate(new SN30());
                         }
                     }
                     // Hiding raises VisibleChanged again with Visible false, which takes the
                     // branch that hides the second picture pair.
                     this.Visible = false;
                 }
             }));
        }
        /// <summary>
        /// Callback signature that receives the details object matching the boot device found.
        /// </summary>
        public delegate void FindBootDelegate(GamePadDetailsBase gamepad);

        public FindBootDelegate findbootDelegate;

        /// <summary>
        /// Rebuilds the prompt for a type number. It first restores the default picture size,
        /// position and texts, then tests every if in turn. With no else, the last matching block
        /// wins: type 66 first gets pro2XOBXWired2, then pro2Wired2, as its second line. Types with
        /// no block keep the start texts.
        /// </summary>
        void changeUIAndTest(int type, GamePadDetailsBase gamePad)
        {
            subPictureBox.Visible = false;
            mainPictureBox.Width = 515;
            mainPictureBox.Height = 315;
            mainPictureBox.Location = new Point((int)((this.Width - mainPictureBox.Width) * 0.5f), 45);
            // The picture comes from the device's updatePicture for every type.
            mainPictureBox.Image = gamePad.updatePicture();
            label1.Text = S_Strings.start1();
            label2.Text = S_Strings.start2();
            label3.Text = S_Strings.start3();
            if (type == 1)
            {
                // Type 1 shrinks the main picture to 333 by 172 and recentres it at x (798 - 333)
                // * 0.5 = 232, keeping y 45. This leaves room for the sub picture at y 224 below
                // it.
                mainPictureBox.Width = 333;
                mainPictureBox.Height = 172;
                mainPictureBox.Location = new Point((int)((this.Width - mainPictureBox.Width) * 0.5f), mainPictureBox.Location.Y);
                subPictureBox.Visible = true;
                label1.Text = S_Strings.N30ProF30Pro1();
                label2.Text = S_Strings.N30ProF30Pro2();
                label3.Text = S_Strings.N30ProF30ProN30ProV2F30ProV23();
            }
            // One text set is shared by these four types, and other blocks below repeat sets for
            // further types.
            if (type == 2 ||
                type == 18 ||
                type == 17 ||
                type == 10)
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
                // Types with only two steps blank the third label, so the default start3 text set
                // above is not shown.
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

            if (type == 13)
            {
                label1.Text = S_Strings.SNProSFPro1();
                label2.Text = S_Strings.SNProSFPro2();
                label3.Text = S_Strings.SNProSFPro3();
            }

            if (type == 23)
            {
                label1.Text = S_Strings.M301();
                label2.Text = S_Strings.M302();
                label3.Text = S_Strings.M303();
            }

            if (type == 25)
            {
                label1.Text = S_Strings.SN30Plus1();
                label2.Text = S_Strings.SN30Plus2();
                label3.Text = S_Strings.SN30Plus3();
            }

            if (type == 21 || type == 8)
            {
                label1.Text = S_Strings.USBRR1();
                label2.Text = S_Strings.USBRR2();
                label3.Text = "";
            }

            if (type == 15)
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

            if (type == 28 || type == 46 || type == 47)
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
            if (type == 31)
            {
                label1.Text = S_Strings.xCloud1();
                label2.Text = S_Strings.xCloud2();
                label3.Text = S_Strings.xCloud3();
            }
            if (type == 34)
            {
                label1.Text = S_Strings.arcadeStick1();
                label2.Text = S_Strings.arcadeStick2();
                label3.Text = S_Strings.arcadeStick3();
            }
            // Type 44 matches here and again in its own block below, with the same texts both
            // times.
            if (type == 35 || type == 42 || type == 44)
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
            if (type == 37)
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
            if (type == 44)
            {
                label1.Text = S_Strings.arcadeStick_RR1();
                label2.Text = "";
                label3.Text = "";
            }

            if (type == 45 || type == 40)
            {
                label1.Text = S_Strings.pro2Wired1();
                label2.Text = S_Strings.pro2XOBXWired2();
                label3.Text = "";
            }

            if (type == 41 || type == 43)
            {
                label1.Text = S_Strings.HomeKEY();
                label2.Text = S_Strings.pro2XOBXWired2();
                label3.Text = "";
            }
            if (type == 49)
            {
                label1.Text = S_Strings.arcadeStick_RR1();
                label2.Text = "";
                label3.Text = "";
            }
            if (type == 48 || type == 66)
            {
                label1.Text = S_Strings.HomeKEY();
                label2.Text = S_Strings.pro2XOBXWired2();
                label3.Text = "";
            }

            if (type == 50)
            {
                label1.Text = S_Strings.pro2Wired1();
                label2.Text = S_Strings.pro2XOBXWired2();
                label3.Text = "";
            }

            if (type == 51)
            {
                label1.Text = S_Strings.arcadeStick1Xbox();
                label2.Text = S_Strings.arcadeStick2Xbox();
                label3.Text = S_Strings.arcadeStick3Xbox();
            }

            if (type == 52)
            {
                label1.Text = S_Strings.arcadeStick_RR1();
                label2.Text = "";
                label3.Text = "";
            }

            if (type == 57)
            {
                label1.Text = S_Strings.M301();
                label2.Text = S_Strings.M302();
                label3.Text = S_Strings.M303();
            }

            if (type == 58)
            {
                label1.Text = S_Strings.arcadeStick_RR1();
                label2.Text = "";
                label3.Text = "";
            }

            if (type == 59)
            {
                label1.Text = S_Strings.USBRR1();
                label2.Text = S_Strings.USBRR2();
                label3.Text = "";
            }

            if (type == 60)
            {
                label1.Text = S_Strings.HomeKEY();
                label2.Text = S_Strings.SN30Modkit1();
                label3.Text = S_Strings.zero23();
            }

            if (type == 66)
            {
                label1.Text = S_Strings.HomeKEY();
                label2.Text = S_Strings.pro2Wired2();
                label3.Text = "";
            }

            if (type == 69)
            {
                label1.Text = S_Strings.pro2Wired1();
                label2.Text = S_Strings.m30xbox();
                label3.Text = "";
            }

            if (type == 79)
            {
                label1.Text = S_Strings.xCloud1();
                label2.Text = S_Strings.xCloud2();
                label3.Text = S_Strings.xCloud3();
            }

            if (type == 92 || type == 99)
            {
                label1.Text = S_Strings.USBRR1();
                label2.Text = S_Strings.USBRR2();
                label3.Text = "";
            }

            if (type == 96 || type == 100)
            {
                label1.Text = S_Strings.HomeKEY();
                label2.Text = S_Strings.pro2Wired2();
                label3.Text = "";
            }

            if (type == 91)
            {
                label1.Text = S_Strings.NGCModkit1();
                label2.Text = S_Strings.N30Modkit2();
                label3.Text = "";
            }

            // Applied after all texts are chosen, so it changes whichever label1 text the type
            // selected.
            if (isError)
            {
                label1.Text = label1.Text.Replace("3", "8");
            }
        }
        /// <summary>
        /// Showing the control starts boot detection and then colours the labels. Because findBoot
        /// clears isError on success, the colours reflect the state after detection.
        /// </summary>
        private void UpdatePrompt_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                findBoot();
                if (isError)
                {
                    label1.ForeColor = Color.Red;
                    label2.ForeColor = Color.Red;
                    label3.ForeColor = Color.Red;

                    
                    // changeUIAndTest may already have made this replacement. Running it again
                    // leaves the text unchanged when no "3" remains.
                    label1.Text = label1.Text.Replace("3", "8");
                }
                else
                {

                    label1.ForeColor = Color.Black;
                    label2.ForeColor = Color.Black;
                    label3.ForeColor = Color.Black;
                }
            } else
            {
                // Hiding the control also hides the second picture pair, so it starts hidden the
                // next time the control is shown.
                mainPictureBoxV2.Visible = false;
                subPictureBoxv2.Visible = false;
            }
        }
    }
}

/*
 * Runs a tournament poker clock window. A per-second timer counts down each level or break, using
 * the structure held by the embedded tournament editor. Every level change runs getLevel, which
 * calls calculate, which then calls calculateNextBreak and calculatePayout to refresh the blinds,
 * chip totals, prize pool and the three visible payout places. Play and pause start and stop three
 * timers together: the clock, a payout rotator and an image slideshow, while a one-shot message
 * timer lays announcements over the slideshow. resize recomputes all layout from a 960 by 720
 * design grid whenever the form resizes or a new picture loads, and load refreshes a local image
 * folder from a web list before the first level is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace PokerTimer
{
    /// <summary>
    /// Keeps the tournament counters in private fields and keeps the labels in step with them; the
    /// level structure and payout table are read from ted with 0-based indexes, so the 1-based
    /// _level is always passed as _level - 1.
    /// </summary>
    public class Main : Form
    {
        #region Variables

        /// <summary>
        /// Tournament editor, docked over the whole form while editing; it is added to Controls
        /// first, which puts it at the front of the z-order so it covers every other control.
        /// </summary>
        private TourneyEditor ted;

        private Label payout3;
        private Label payout2;
        private Label payout1;
        private Label prize;
        private Label avg;
        private Label payout3Label;
        private Label chips;
        private Label payout2Label;
        private Label addons;
        private Label payout1Label;
        private Label prizeLabel;
        private Label rebuys;
        private Label avgLabel;
        private Label chipsLabel;
        private Label addonsLabel;
        private Label rebuysLabel;
        private Label players;
        private Label playersLabel;
        private Timer payoutTimer;
        private Label levelLabel;
        private Label breakLabel;
        private ProgressBar progress;
        private Label clock;
        private Label next;
        private Label blindsLabel;
        private Label anteLabel;
        private Label ante;
        private Label blinds;
        private Label copyright;

        private Panel controlPanel;
        private Button edit;
        private Label label6;
        private Button addonsDown;
        private Button addonsUp;
        private Label label7;
        private Button rebuysDown;
        private Button rebuysUp;
        private Label label8;
        private Button playerDown;
        private Button playerUp;
        private Button entriesDown;
        private Button entriesUp;
        private Label label9;
        private Button levelDown;
        private Button levelUp;
        private Label label10;
        private TrackBar tracker;
        private Button play;
        private PictureBox logo;
        private PictureBox img;
        private ImageList playPauseList;
        /// <summary>
        /// Ticks every 1000 ms, so each tick is one second of level time; progress.Value counts
        /// elapsed seconds.
        /// </summary>
        private Timer clockTimer;
        /// <summary>
        /// Used as a one-shot timer: msg sets its interval per message and its tick stops it again.
        /// </summary>
        private Timer msgTimer;
        private Timer imageTimer;
        private Label info;
        private PictureBox pic2;
        private PictureBox pic1;
        private Label titleLabel;

        private System.ComponentModel.IContainer components;
        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components container owns the timers and the image list created in
        /// InitializeComponent, so disposing it stops and releases them before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        /// <summary>
        /// Total entries; entriesDown keeps it at 2 or more, and playersUp never lets _players
        /// exceed it.
        /// </summary>
        private int _entries;
        private int _players;
        private int _rebuys;
        private int _addons;
        /// <summary>
        /// 0-based payout place shown in the first payout row; the second and third rows show the
        /// next two places.
        /// </summary>
        private int _payoutIndex;
        private int _level; //1-based index
        /// <summary>
        /// When true, the clock is running the break that follows level _level, lasting
        /// ted.Break(_level - 1) minutes; when false, the level itself is running.
        /// </summary>
        private bool _onBreak;

        /// <summary>
        /// Horizontal and vertical scale from the 960 by 720 design grid to the current client
        /// size, set in resize and used by autoPlace.
        /// </summary>
        private float ratioH;
        private float ratioV;

        private bool _useUser;
        private string _imagePath;
        private string _userImagePath;
        /// <summary>
        /// All files in the image folder, gathered once on load; _enum walks it for the slideshow
        /// and is recreated when it runs out.
        /// </summary>
        private string[] _images;

        private System.Collections.IEnumerator _enum;
        #endregion

        /// <summary>
        /// Sizes and positions set here are only a starting layout, because resize overwrites them
        /// on load. Nearly every display label and the form itself send DoubleClick to FullScreen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.payout3 = new System.Windows.Forms.Label();
            this.payout2 = new System.Windows.Forms.Label();
            this.payout1 = new System.Windows.Forms.Label();
            this.prize = new System.Windows.Forms.Label();
            this.avg = new System.Windows.Forms.Label();
            this.payout3Label = new System.Windows.Forms.Label();
            this.chips = new System.Windows.Forms.Label();
            this.payout2Label = new System.Windows.Forms.Label();
            this.addons = new System.Windows.Forms.Label();
            this.payout1Label = new System.Windows.Forms.Label();
            this.prizeLabel = new System.Windows.Forms.Label();
            this.rebuys = new System.Windows.Forms.Label();
            this.avgLabel = new System.Windows.Forms.Label();
            this.chipsLabel = new System.Windows.Forms.Label();
            this.addonsLabel = new System.Windows.Forms.Label();
            this.rebuysLabel = new System.Windows.Forms.Label();
            this.players = new System.Windows.Forms.Label();
            this.playersLabel = new System.Windows.Forms.Label();
            this.payoutTimer = new System.Windows.Forms.Timer(this.components);
            this.levelLabel = new System.Windows.Forms.Label();
            this.breakLabel = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.clock = new System.Windows.Forms.Label();
            this.next = new System.Windows.Forms.Label();
            this.blindsLabel = new System.Windows.Forms.Label();
            this.anteLabel = new System.Windows.Forms.Label();
            this.ante = new System.Windows.Forms.Label();
            this.blinds = new System.Windows.Forms.Label();
            this.copyright = new System.Windows.Forms.Label();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.edit = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.addonsDown = new System.Windows.Forms.Button();
            this.addonsUp = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.rebuysDown = new System.Windows.Forms.Button();
            this.rebuysUp = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.playerDown = new System.Windows.Forms.Button();
            this.playerUp = new System.Windows.Forms.Button();
            this.entriesDown = new System.Windows.Forms.Button();
            this.entriesUp = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.levelDown = new System.Windows.Forms.Button();
            this.levelUp = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.tracker = new System.Windows.Forms.TrackBar();
            this.play = new System.Windows.Forms.Button();
            this.logo = new System.Windows.Forms.PictureBox();
            this.img = new System.Windows.Forms.PictureBox();
            this.playPauseList = new System.Windows.Forms.ImageList(this.components);
            this.clockTimer = new System.Windows.Forms.Timer(this.components);
            this.msgTimer = new System.Windows.Forms.Timer(this.components);
            this.imageTimer = new System.Windows.Forms.Timer(this.components);
            this.info = new System.Windows.Forms.Label();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.ted = new PokerTimer.TourneyEditor();
            this.controlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tracker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // payout3
            // 
            this.payout3.BackColor = System.Drawing.Color.Transparent;
            this.payout3.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.payout3.ForeColor = System.Drawing.Color.Gainsboro;
            this.payout3.Location = new System.Drawing.Point(101, 158);
            this.payout3.Name = "payout3";
            this.payout3.Size = new System.Drawing.Size(32, 16);
            this.payout3.TabIndex = 17;
            this.payout3.Text = "$ 99";
            this.payout3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.payout3.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // payout2
            // 
            this.payout2.BackColor = System.Drawing.Color.Transparent;
            this.payout2.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.payout2.ForeColor = System.Drawing.Color.Gainsboro;
            this.payout2.Location = new System.Drawing.Point(101, 142);
            this.payout2.Name = "payout2";
            this.payout2.Size = new System.Drawing.Size(39, 16);
            this.payout2.TabIndex = 18;
            this.payout2.Text = "$ 999";
            this.payout2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.payout2.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // payout1
            // 
            this.payout1.BackColor = System.Drawing.Color.Transparent;
            this.payout1.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.payout1.ForeColor = System.Drawing.Color.Gainsboro;
            this.payout1.Location = new System.Drawing.Point(101, 124);
            this.payout1.Name = "payout1";
            this.payout1.Size = new System.Drawing.Size(46, 16);
            this.payout1.TabIndex = 15;
            this.payout1.Text = "$ 9999";
            this.payout1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.payout1.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // prize
            // 
            this.prize.BackColor = System.Drawing.Color.Transparent;
            this.prize.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.prize.ForeColor = System.Drawing.Color.Gainsboro;
            this.prize.Location = new System.Drawing.Point(101, 107);
            this.prize.Name = "prize";
            this.prize.Size = new System.Drawing.Size(60, 16);
            this.prize.TabIndex = 16;
            this.prize.Text = "$ 999999";
            this.prize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prize.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // avg
            // 
            this.avg.BackColor = System.Drawing.Color.Transparent;
            this.avg.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.avg.ForeColor = System.Drawing.Color.Gainsboro;
            this.avg.Location = new System.Drawing.Point(101, 84);
            this.avg.Name = "avg";
            this.avg.Size = new System.Drawing.Size(43, 16);
            this.avg.TabIndex = 19;
            this.avg.Text = "99999";
            this.avg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.avg.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // payout3Label
            // 
            this.payout3Label.BackColor = System.Drawing.Color.Transparent;
            this.payout3Label.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.payout3Label.ForeColor = System.Drawing.Color.Gainsboro;
            this.payout3Label.Location = new System.Drawing.Point(12, 158);
            this.payout3Label.Name = "payout3Label";
            this.payout3Label.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.payout3Label.Size = new System.Drawing.Size(27, 16);
            this.payout3Label.TabIndex = 22;
            this.payout3Label.Text = "3rd";
            this.payout3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.payout3Label.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // chips
            // 
            this.chips.BackColor = System.Drawing.Color.Transparent;
            this.chips.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.chips.ForeColor = System.Drawing.Color.Gainsboro;
            this.chips.Location = new System.Drawing.Point(101, 68);
            this.chips.Name = "chips";
            this.chips.Size = new System.Drawing.Size(57, 16);
            this.chips.TabIndex = 23;
            this.chips.Text = "9999999";
            this.chips.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chips.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // payout2Label
            // 
            this.payout2Label.BackColor = System.Drawing.Color.Transparent;
            this.payout2Label.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.payout2Label.ForeColor = System.Drawing.Color.Gainsboro;
            this.payout2Label.Location = new System.Drawing.Point(12, 141);
            this.payout2Label.Name = "payout2Label";
            this.payout2Label.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.payout2Label.Size = new System.Drawing.Size(30, 16);
            this.payout2Label.TabIndex = 20;
            this.payout2Label.Text = "2nd";
            this.payout2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.payout2Label.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // addons
            // 
            this.addons.BackColor = System.Drawing.Color.Transparent;
            this.addons.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.addons.ForeColor = System.Drawing.Color.Gainsboro;
            this.addons.Location = new System.Drawing.Point(101, 46);
            this.addons.Name = "addons";
            this.addons.Size = new System.Drawing.Size(36, 16);
            this.addons.TabIndex = 21;
            this.addons.Text = "9999";
            this.addons.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addons.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // payout1Label
            // 
            this.payout1Label.BackColor = System.Drawing.Color.Transparent;
            this.payout1Label.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.payout1Label.ForeColor = System.Drawing.Color.Gainsboro;
            this.payout1Label.Location = new System.Drawing.Point(12, 124);
            this.payout1Label.Name = "payout1Label";
            this.payout1Label.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.payout1Label.Size = new System.Drawing.Size(23, 16);
            this.payout1Label.TabIndex = 8;
            this.payout1Label.Text = "1st";
            this.payout1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.payout1Label.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // prizeLabel
            // 
            this.prizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.prizeLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.prizeLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.prizeLabel.Location = new System.Drawing.Point(12, 107);
            this.prizeLabel.Name = "prizeLabel";
            this.prizeLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.prizeLabel.Size = new System.Drawing.Size(65, 16);
            this.prizeLabel.TabIndex = 9;
            this.prizeLabel.Text = "Prize Pool";
            this.prizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prizeLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // rebuys
            // 
            this.rebuys.BackColor = System.Drawing.Color.Transparent;
            this.rebuys.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rebuys.ForeColor = System.Drawing.Color.Gainsboro;
            this.rebuys.Location = new System.Drawing.Point(104, 25);
            this.rebuys.Name = "rebuys";
            this.rebuys.Size = new System.Drawing.Size(36, 16);
            this.rebuys.TabIndex = 6;
            this.rebuys.Text = "9999";
            this.rebuys.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rebuys.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // avgLabel
            // 
            this.avgLabel.BackColor = System.Drawing.Color.Transparent;
            this.avgLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.avgLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.avgLabel.Location = new System.Drawing.Point(12, 84);
            this.avgLabel.Name = "avgLabel";
            this.avgLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.avgLabel.Size = new System.Drawing.Size(60, 16);
            this.avgLabel.TabIndex = 7;
            this.avgLabel.Text = "Average";
            this.avgLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.avgLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // chipsLabel
            // 
            this.chipsLabel.BackColor = System.Drawing.Color.Transparent;
            this.chipsLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.chipsLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.chipsLabel.Location = new System.Drawing.Point(12, 68);
            this.chipsLabel.Name = "chipsLabel";
            this.chipsLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.chipsLabel.Size = new System.Drawing.Size(71, 16);
            this.chipsLabel.TabIndex = 10;
            this.chipsLabel.Text = "Total Chips";
            this.chipsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chipsLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // addonsLabel
            // 
            this.addonsLabel.BackColor = System.Drawing.Color.Transparent;
            this.addonsLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.addonsLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.addonsLabel.Location = new System.Drawing.Point(12, 46);
            this.addonsLabel.Name = "addonsLabel";
            this.addonsLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.addonsLabel.Size = new System.Drawing.Size(53, 16);
            this.addonsLabel.TabIndex = 13;
            this.addonsLabel.Text = "Addons";
            this.addonsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addonsLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // rebuysLabel
            // 
            this.rebuysLabel.BackColor = System.Drawing.Color.Transparent;
            this.rebuysLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rebuysLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.rebuysLabel.Location = new System.Drawing.Point(15, 28);
            this.rebuysLabel.Name = "rebuysLabel";
            this.rebuysLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.rebuysLabel.Size = new System.Drawing.Size(50, 16);
            this.rebuysLabel.TabIndex = 14;
            this.rebuysLabel.Text = "Rebuys";
            this.rebuysLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rebuysLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // players
            // 
            this.players.BackColor = System.Drawing.Color.Transparent;
            this.players.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.players.ForeColor = System.Drawing.Color.Gainsboro;
            this.players.Location = new System.Drawing.Point(104, 9);
            this.players.Name = "players";
            this.players.Size = new System.Drawing.Size(70, 16);
            this.players.TabIndex = 11;
            this.players.Text = "9999/9999";
            this.players.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.players.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // playersLabel
            // 
            this.playersLabel.BackColor = System.Drawing.Color.Transparent;
            this.playersLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.playersLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.playersLabel.Location = new System.Drawing.Point(15, 9);
            this.playersLabel.Name = "playersLabel";
            this.playersLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.playersLabel.Size = new System.Drawing.Size(50, 16);
            this.playersLabel.TabIndex = 12;
            this.playersLabel.Text = "Players";
            this.playersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.playersLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // payoutTimer
            // 
            this.payoutTimer.Interval = 5000;
            this.payoutTimer.Tag = "0";
            this.payoutTimer.Tick += new System.EventHandler(this.payoutTimer_Tick);
            // 
            // levelLabel
            // 
            this.levelLabel.BackColor = System.Drawing.Color.Transparent;
            this.levelLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.levelLabel.ForeColor = System.Drawing.Color.Black;
            this.levelLabel.Location = new System.Drawing.Point(335, 3);
            this.levelLabel.Name = "levelLabel";
            this.levelLabel.Size = new System.Drawing.Size(49, 16);
            this.levelLabel.TabIndex = 25;
            this.levelLabel.Text = "Level 1";
            this.levelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.levelLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // breakLabel
            // 
            this.breakLabel.BackColor = System.Drawing.Color.Transparent;
            this.breakLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.breakLabel.ForeColor = System.Drawing.Color.Black;
            this.breakLabel.Location = new System.Drawing.Point(257, 19);
            this.breakLabel.Name = "breakLabel";
            this.breakLabel.Size = new System.Drawing.Size(127, 16);
            this.breakLabel.TabIndex = 26;
            this.breakLabel.Text = "Next break in 20 min";
            this.breakLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.breakLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(318, 68);
            this.progress.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(65, 10);
            this.progress.TabIndex = 33;
            // 
            // clock
            // 
            this.clock.BackColor = System.Drawing.Color.Transparent;
            this.clock.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.clock.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.clock.Location = new System.Drawing.Point(318, 46);
            this.clock.Name = "clock";
            this.clock.Size = new System.Drawing.Size(65, 20);
            this.clock.TabIndex = 32;
            this.clock.Text = "00:00:00";
            this.clock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.clock.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // next
            // 
            this.next.BackColor = System.Drawing.Color.Transparent;
            this.next.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.next.ForeColor = System.Drawing.Color.DarkGray;
            this.next.Location = new System.Drawing.Point(178, 158);
            this.next.Name = "next";
            this.next.Size = new System.Drawing.Size(203, 16);
            this.next.TabIndex = 31;
            this.next.Text = "Next: Ante 0 | Blinds 99999/99999";
            this.next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.next.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // blindsLabel
            // 
            this.blindsLabel.BackColor = System.Drawing.Color.Transparent;
            this.blindsLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.blindsLabel.ForeColor = System.Drawing.Color.White;
            this.blindsLabel.Location = new System.Drawing.Point(198, 104);
            this.blindsLabel.Name = "blindsLabel";
            this.blindsLabel.Size = new System.Drawing.Size(46, 22);
            this.blindsLabel.TabIndex = 30;
            this.blindsLabel.Text = "Blinds";
            this.blindsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.blindsLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // anteLabel
            // 
            this.anteLabel.BackColor = System.Drawing.Color.Transparent;
            this.anteLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.anteLabel.ForeColor = System.Drawing.Color.White;
            this.anteLabel.Location = new System.Drawing.Point(198, 82);
            this.anteLabel.Name = "anteLabel";
            this.anteLabel.Size = new System.Drawing.Size(46, 22);
            this.anteLabel.TabIndex = 28;
            this.anteLabel.Text = "Ante";
            this.anteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.anteLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // ante
            // 
            this.ante.BackColor = System.Drawing.Color.Transparent;
            this.ante.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ante.ForeColor = System.Drawing.Color.White;
            this.ante.Location = new System.Drawing.Point(300, 81);
            this.ante.Name = "ante";
            this.ante.Size = new System.Drawing.Size(83, 22);
            this.ante.TabIndex = 29;
            this.ante.Text = "-";
            this.ante.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ante.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // blinds
            // 
            this.blinds.BackColor = System.Drawing.Color.Transparent;
            this.blinds.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.blinds.ForeColor = System.Drawing.Color.White;
            this.blinds.Location = new System.Drawing.Point(270, 106);
            this.blinds.Name = "blinds";
            this.blinds.Size = new System.Drawing.Size(113, 22);
            this.blinds.TabIndex = 27;
            this.blinds.Text = "99999/99999";
            this.blinds.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.blinds.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // copyright
            // 
            this.copyright.AutoSize = true;
            this.copyright.BackColor = System.Drawing.Color.Transparent;
            this.copyright.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.copyright.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.copyright.Location = new System.Drawing.Point(84, 458);
            this.copyright.Name = "copyright";
            this.copyright.Size = new System.Drawing.Size(289, 16);
            this.copyright.TabIndex = 36;
            this.copyright.Text = "© 2012 Tablewright.example.  All Rights Reserved.";
            this.copyright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // controlPanel
            // 
            this.controlPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Controls.Add(this.edit);
            this.controlPanel.Controls.Add(this.label6);
            this.controlPanel.Controls.Add(this.addonsDown);
            this.controlPanel.Controls.Add(this.addonsUp);
            this.controlPanel.Controls.Add(this.label7);
            this.controlPanel.Controls.Add(this.rebuysDown);
            this.controlPanel.Controls.Add(this.rebuysUp);
            this.controlPanel.Controls.Add(this.label8);
            this.controlPanel.Controls.Add(this.playerDown);
            this.controlPanel.Controls.Add(this.playerUp);
            this.controlPanel.Controls.Add(this.entriesDown);
            this.controlPanel.Controls.Add(this.entriesUp);
            this.controlPanel.Controls.Add(this.label9);
            this.controlPanel.Controls.Add(this.levelDown);
            this.controlPanel.Controls.Add(this.levelUp);
            this.controlPanel.Controls.Add(this.label10);
            this.controlPanel.Controls.Add(this.tracker);
            this.controlPanel.Controls.Add(this.play);
            this.controlPanel.ForeColor = System.Drawing.Color.DarkRed;
            this.controlPanel.Location = new System.Drawing.Point(12, 385);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(460, 46);
            this.controlPanel.TabIndex = 88;
            // 
            // edit
            // 
            this.edit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.edit.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.edit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.edit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.edit.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.edit.ForeColor = System.Drawing.Color.White;
            this.edit.Location = new System.Drawing.Point(419, 4);
            this.edit.Name = "edit";
            this.edit.Size = new System.Drawing.Size(36, 36);
            this.edit.TabIndex = 120;
            this.edit.Text = "Edit";
            this.edit.UseVisualStyleBackColor = false;
            this.edit.Click += new System.EventHandler(this.edit_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label6.Location = new System.Drawing.Point(323, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 15);
            this.label6.TabIndex = 119;
            this.label6.Text = "Addons";
            // 
            // addonsDown
            // 
            this.addonsDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.addonsDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addonsDown.BackgroundImage")));
            this.addonsDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.addonsDown.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.addonsDown.FlatAppearance.BorderSize = 0;
            this.addonsDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.addonsDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.addonsDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.addonsDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addonsDown.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.addonsDown.ForeColor = System.Drawing.Color.White;
            this.addonsDown.Location = new System.Drawing.Point(375, 24);
            this.addonsDown.Margin = new System.Windows.Forms.Padding(0);
            this.addonsDown.Name = "addonsDown";
            this.addonsDown.Size = new System.Drawing.Size(18, 16);
            this.addonsDown.TabIndex = 117;
            this.addonsDown.Text = "-";
            this.addonsDown.UseVisualStyleBackColor = false;
            this.addonsDown.Click += new System.EventHandler(this.addonsDown_Click);
            // 
            // addonsUp
            // 
            this.addonsUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.addonsUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addonsUp.BackgroundImage")));
            this.addonsUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.addonsUp.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.addonsUp.FlatAppearance.BorderSize = 0;
            this.addonsUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.addonsUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.addonsUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.addonsUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addonsUp.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.addonsUp.ForeColor = System.Drawing.Color.White;
            this.addonsUp.Location = new System.Drawing.Point(395, 24);
            this.addonsUp.Margin = new System.Windows.Forms.Padding(0);
            this.addonsUp.Name = "addonsUp";
            this.addonsUp.Size = new System.Drawing.Size(18, 16);
            this.addonsUp.TabIndex = 118;
            this.addonsUp.Text = "+";
            this.addonsUp.UseVisualStyleBackColor = false;
            this.addonsUp.Click += new System.EventHandler(this.addonsUp_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label7.Location = new System.Drawing.Point(232, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 15);
            this.label7.TabIndex = 116;
            this.label7.Text = "Rebuys";
            // 
            // rebuysDown
            // 
            this.rebuysDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.rebuysDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rebuysDown.BackgroundImage")));
            this.rebuysDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rebuysDown.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.rebuysDown.FlatAppearance.BorderSize = 0;
            this.rebuysDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.rebuysDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.rebuysDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.rebuysDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rebuysDown.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rebuysDown.ForeColor = System.Drawing.Color.White;
            this.rebuysDown.Location = new System.Drawing.Point(281, 24);
            this.rebuysDown.Margin = new System.Windows.Forms.Padding(0);
            this.rebuysDown.Name = "rebuysDown";
            this.rebuysDown.Size = new System.Drawing.Size(18, 16);
            this.rebuysDown.TabIndex = 114;
            this.rebuysDown.Text = "-";
            this.rebuysDown.UseVisualStyleBackColor = false;
            this.rebuysDown.Click += new System.EventHandler(this.rebuysDown_Click);
            // 
            // rebuysUp
            // 
            this.rebuysUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.rebuysUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rebuysUp.BackgroundImage")));
            this.rebuysUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rebuysUp.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.rebuysUp.FlatAppearance.BorderSize = 0;
            this.rebuysUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.rebuysUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.rebuysUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.rebuysUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rebuysUp.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rebuysUp.ForeColor = System.Drawing.Color.White;
            this.rebuysUp.Location = new System.Drawing.Point(301, 24);
            this.rebuysUp.Margin = new System.Windows.Forms.Padding(0);
            this.rebuysUp.Name = "rebuysUp";
            this.rebuysUp.Size = new System.Drawing.Size(18, 16);
            this.rebuysUp.TabIndex = 115;
            this.rebuysUp.Text = "+";
            this.rebuysUp.UseVisualStyleBackColor = false;
            this.rebuysUp.Click += new System.EventHandler(this.rebuysUp_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label8.Location = new System.Drawing.Point(133, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.TabIndex = 113;
            this.label8.Text = "Players";
            // 
            // playerDown
            // 
            this.playerDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.playerDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("playerDown.BackgroundImage")));
            this.playerDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerDown.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.playerDown.FlatAppearance.BorderSize = 0;
            this.playerDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.playerDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.playerDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.playerDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.playerDown.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.playerDown.ForeColor = System.Drawing.Color.White;
            this.playerDown.Location = new System.Drawing.Point(186, 24);
            this.playerDown.Margin = new System.Windows.Forms.Padding(0);
            this.playerDown.Name = "playerDown";
            this.playerDown.Size = new System.Drawing.Size(18, 16);
            this.playerDown.TabIndex = 111;
            this.playerDown.Text = "-";
            this.playerDown.UseVisualStyleBackColor = false;
            this.playerDown.Click += new System.EventHandler(this.playersDown_Click);
            // 
            // playerUp
            // 
            this.playerUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.playerUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("playerUp.BackgroundImage")));
            this.playerUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerUp.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.playerUp.FlatAppearance.BorderSize = 0;
            this.playerUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.playerUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.playerUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.playerUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.playerUp.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.playerUp.ForeColor = System.Drawing.Color.White;
            this.playerUp.Location = new System.Drawing.Point(206, 24);
            this.playerUp.Margin = new System.Windows.Forms.Padding(0);
            this.playerUp.Name = "playerUp";
            this.playerUp.Size = new System.Drawing.Size(18, 16);
            this.playerUp.TabIndex = 112;
            this.playerUp.Text = "+";
            this.playerUp.UseVisualStyleBackColor = false;
            this.playerUp.Click += new System.EventHandler(this.playersUp_Click);
            // 
            // entriesDown
            // 
            this.entriesDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.entriesDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("entriesDown.BackgroundImage")));
            this.entriesDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.entriesDown.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.entriesDown.FlatAppearance.BorderSize = 0;
            this.entriesDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.entriesDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.entriesDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.entriesDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.entriesDown.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.entriesDown.ForeColor = System.Drawing.Color.White;
            this.entriesDown.Location = new System.Drawing.Point(92, 24);
            this.entriesDown.Margin = new System.Windows.Forms.Padding(0);
            this.entriesDown.Name = "entriesDown";
            this.entriesDown.Size = new System.Drawing.Size(18, 16);
            this.entriesDown.TabIndex = 104;
            this.entriesDown.Text = "-";
            this.entriesDown.UseVisualStyleBackColor = false;
            this.entriesDown.Click += new System.EventHandler(this.entriesDown_Click);
            // 
            // entriesUp
            // 
            this.entriesUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.entriesUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("entriesUp.BackgroundImage")));
            this.entriesUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.entriesUp.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.entriesUp.FlatAppearance.BorderSize = 0;
            this.entriesUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.entriesUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.entriesUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.entriesUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.entriesUp.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.entriesUp.ForeColor = System.Drawing.Color.White;
            this.entriesUp.Location = new System.Drawing.Point(112, 24);
            this.entriesUp.Margin = new System.Windows.Forms.Padding(0);
            this.entriesUp.Name = "entriesUp";
            this.entriesUp.Size = new System.Drawing.Size(18, 16);
            this.entriesUp.TabIndex = 105;
            this.entriesUp.Text = "+";
            this.entriesUp.UseVisualStyleBackColor = false;
            this.entriesUp.Click += new System.EventHandler(this.entriesUp_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label9.Location = new System.Drawing.Point(46, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 15);
            this.label9.TabIndex = 103;
            this.label9.Text = "Entries";
            // 
            // levelDown
            // 
            this.levelDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("levelDown.BackgroundImage")));
            this.levelDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelDown.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.levelDown.FlatAppearance.BorderSize = 0;
            this.levelDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.levelDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.levelDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.levelDown.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.levelDown.ForeColor = System.Drawing.Color.White;
            this.levelDown.Location = new System.Drawing.Point(92, 3);
            this.levelDown.Margin = new System.Windows.Forms.Padding(0);
            this.levelDown.Name = "levelDown";
            this.levelDown.Size = new System.Drawing.Size(18, 18);
            this.levelDown.TabIndex = 101;
            this.levelDown.Text = "-";
            this.levelDown.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.levelDown.UseVisualStyleBackColor = false;
            this.levelDown.Click += new System.EventHandler(this.levelDown_Click);
            // 
            // levelUp
            // 
            this.levelUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("levelUp.BackgroundImage")));
            this.levelUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelUp.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.levelUp.FlatAppearance.BorderSize = 0;
            this.levelUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.levelUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.levelUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.levelUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.levelUp.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.levelUp.ForeColor = System.Drawing.Color.White;
            this.levelUp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.levelUp.Location = new System.Drawing.Point(112, 3);
            this.levelUp.Margin = new System.Windows.Forms.Padding(0);
            this.levelUp.Name = "levelUp";
            this.levelUp.Size = new System.Drawing.Size(18, 18);
            this.levelUp.TabIndex = 102;
            this.levelUp.Text = "+";
            this.levelUp.UseVisualStyleBackColor = false;
            this.levelUp.Click += new System.EventHandler(this.levelUp_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label10.Location = new System.Drawing.Point(46, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 15);
            this.label10.TabIndex = 100;
            this.label10.Text = "Level";
            // 
            // tracker
            // 
            this.tracker.AutoSize = false;
            this.tracker.Location = new System.Drawing.Point(133, 3);
            this.tracker.Name = "tracker";
            this.tracker.Size = new System.Drawing.Size(280, 18);
            this.tracker.TabIndex = 87;
            this.tracker.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tracker.Scroll += new System.EventHandler(this.tracker_Scroll);
            // 
            // play
            // 
            this.play.BackColor = System.Drawing.Color.Transparent;
            this.play.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("play.BackgroundImage")));
            this.play.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.play.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.play.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.play.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.play.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.play.Font = new System.Drawing.Font("Century Gothic", 13.25F);
            this.play.ForeColor = System.Drawing.Color.Transparent;
            this.play.Location = new System.Drawing.Point(4, 4);
            this.play.Name = "play";
            this.play.Size = new System.Drawing.Size(36, 36);
            this.play.TabIndex = 86;
            this.play.UseVisualStyleBackColor = false;
            this.play.Click += new System.EventHandler(this.play_Click);
            // 
            // logo
            // 
            this.logo.BackColor = System.Drawing.Color.Transparent;
            this.logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logo.BackgroundImage")));
            this.logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.logo.Location = new System.Drawing.Point(187, 12);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(64, 59);
            this.logo.TabIndex = 89;
            this.logo.TabStop = false;
            this.logo.Click += new System.EventHandler(this.logo_Click);
            // 
            // img
            // 
            this.img.Image = ((System.Drawing.Image)(resources.GetObject("img.Image")));
            this.img.Location = new System.Drawing.Point(303, 177);
            this.img.Name = "img";
            this.img.Size = new System.Drawing.Size(169, 86);
            this.img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img.TabIndex = 90;
            this.img.TabStop = false;
            this.img.Visible = false;
            this.img.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // playPauseList
            // 
            this.playPauseList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("playPauseList.ImageStream")));
            this.playPauseList.TransparentColor = System.Drawing.Color.Transparent;
            this.playPauseList.Images.SetKeyName(0, "play.gif");
            this.playPauseList.Images.SetKeyName(1, "pause.gif");
            // 
            // clockTimer
            // 
            this.clockTimer.Interval = 1000;
            this.clockTimer.Tick += new System.EventHandler(this.clockTimer_Tick);
            // 
            // msgTimer
            // 
            this.msgTimer.Tick += new System.EventHandler(this.msgTimer_Tick);
            // 
            // imageTimer
            // 
            this.imageTimer.Interval = 25000;
            this.imageTimer.Tick += new System.EventHandler(this.imageTimer_Tick);
            // 
            // info
            // 
            this.info.BackColor = System.Drawing.Color.Transparent;
            this.info.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.info.ForeColor = System.Drawing.Color.White;
            this.info.Location = new System.Drawing.Point(333, 266);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(165, 22);
            this.info.TabIndex = 30;
            this.info.Text = "Tablewright";
            this.info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.info.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // pic2
            // 
            this.pic2.Image = ((System.Drawing.Image)(resources.GetObject("pic2.Image")));
            this.pic2.Location = new System.Drawing.Point(366, 291);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(57, 41);
            this.pic2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic2.TabIndex = 160;
            this.pic2.TabStop = false;
            this.pic2.Visible = false;
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(303, 291);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(57, 41);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic1.TabIndex = 159;
            this.pic1.TabStop = false;
            this.pic1.Visible = false;
            // 
            // titleLabel
            // 
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.titleLabel.Location = new System.Drawing.Point(415, 88);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.titleLabel.Size = new System.Drawing.Size(53, 16);
            this.titleLabel.TabIndex = 13;
            this.titleLabel.Text = "Title";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleLabel.DoubleClick += new System.EventHandler(this.FullScreen);
            // 
            // ted
            // 
            this.ted.BackColor = System.Drawing.Color.Black;
            this.ted.ForeColor = System.Drawing.Color.Gainsboro;
            this.ted.Location = new System.Drawing.Point(489, 50);
            this.ted.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ted.MinimumSize = new System.Drawing.Size(400, 400);
            this.ted.Name = "ted";
            this.ted.Size = new System.Drawing.Size(400, 400);
            this.ted.TabIndex = 0;
            this.ted.VisibleChanged += new System.EventHandler(this.ted_VisibleChanged);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(785, 462);
            this.Controls.Add(this.ted);
            this.Controls.Add(this.img);
            this.Controls.Add(this.pic2);
            this.Controls.Add(this.pic1);
            this.Controls.Add(this.info);
            this.Controls.Add(this.logo);
            this.Controls.Add(this.controlPanel);
            this.Controls.Add(this.copyright);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.clock);
            this.Controls.Add(this.next);
            this.Controls.Add(this.blindsLabel);
            this.Controls.Add(this.anteLabel);
            this.Controls.Add(this.ante);
            this.Controls.Add(this.blinds);
            this.Controls.Add(this.breakLabel);
            this.Controls.Add(this.levelLabel);
            this.Controls.Add(this.payout3);
            this.Controls.Add(this.payout2);
            this.Controls.Add(this.payout1);
            this.Controls.Add(this.prize);
            this.Controls.Add(this.avg);
            this.Controls.Add(this.payout3Label);
            this.Controls.Add(this.chips);
            this.Controls.Add(this.payout2Label);
            this.Controls.Add(this.addons);
            this.Controls.Add(this.payout1Label);
            this.Controls.Add(this.prizeLabel);
            this.Controls.Add(this.rebuys);
            this.Controls.Add(this.avgLabel);
            this.Controls.Add(this.chipsLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.addonsLabel);
            this.Controls.Add(this.rebuysLabel);
            this.Controls.Add(this.players);
            this.Controls.Add(this.playersLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tablewright - Tournament Timer";
            this.Load += new System.EventHandler(this.Main_Load);
            this.DoubleClick += new System.EventHandler(this.FullScreen);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.controlPanel.ResumeLayout(false);
            this.controlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tracker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Picks a font size that fits the label's current box: 70% of its height, reduced to width
        /// per character if the text would be too wide, counting each character as 0.8 of a font
        /// unit. Example: a 100 by 30 box holding "Rebuys" gives 6 × 0.8 = 4.8 chars, height size
        /// 21, width size 100 / 4.8 ≈ 20.8, so 20.8 is used.
        /// </summary>
        private void autoFont(Label control)
        {
            float size;
            float height;
            float width;
            float chars;

            height = control.Height;
            width = control.Width;
            // Empty text gives chars 0; width / 0 is then infinity in float, the comparison fails,
            // and the height-based size is kept.
            chars = control.Text.Length;
            chars = (float)(chars * 0.8);

            if (control == clock)
            {
                chars = 5; //special case because of width variances due to colons
            }

            size = (float)(height * 0.7);

            if (width / chars < size)
            {
                size = width / chars;
            }

            control.Font = new Font(control.Font.Name, size, control.Font.Style,
                control.Font.Unit);
        }
        /// <summary>
        /// Maps a box from the 960 by 720 design grid to real pixels. With a 1920-wide client,
        /// ratioH is 2, so l = 610 becomes Left 1220. A fontsize of 0 fits the font to the new box;
        /// any other value copies that size, which lets a row of labels share one size.
        /// </summary>
        private void autoPlace(Label control, int l, int t, int w, int h, float fontsize)
        {
            control.Left = (int)(l * ratioH);
            control.Width = (int)(w * ratioH);
            control.Top = (int)(t * ratioV);
            control.Height = (int)(h * ratioV);

            if (fontsize == 0)
            {
                autoFont(control);
            }
            else
            {
                control.Font = new Font(control.Font.Name, fontsize, control.Font.Style, control.Font.Unit);
            }
        }
        /// <summary>
        /// Splits seconds into hours, minutes and seconds with integer division and remainder; 3725
        /// gives 01:02:05. Hours are not capped at 99.
        /// </summary>
        private string timeFormat(int secs)
        {
            int hours = secs / 3600;
            secs = secs % 3600;
            int mins = secs / 60;
            secs = secs % 60;

            return hours.ToString("00") + ":" + mins.ToString("00") + ":" + secs.ToString("00");
        }
        /// <summary>
        /// Turns a place number into English ordinal text; negative input is made positive first.
        /// </summary>
        private string ordinal(int n)
        {
            n = Math.Abs(n);
            string s = string.Empty;

            // Numbers ending in 11, 12 or 13 take "th" whatever their last digit, so 112 gives
            // 112th while 22 gives 22nd.
            if (((10 < (n % 100)) && ((n % 100) < 14)))
            {
                s = n + "th";
            }
            else
            {
                switch (n % 10)
                {
                    case 1:
                        s = n + "st";
                        break;
                    case 2:
                        s = n + "nd";
                        break;
                    case 3:
                        s = n + "rd";
                        break;
                    default:
                        s = n + "th";
                        break;
                }
            }

            return s;
        }
        /// <summary>
        /// Loads the current level or break from ted into the display and restarts its countdown
        /// from the full duration, then refreshes every derived figure through calculate.
        /// </summary>
        private void getLevel()
        {
            titleLabel.Text = ted.Title;
            if (_onBreak)
            {
                levelLabel.Text = "Level " + _level + " - Break";
                // Break and level lengths in ted are minutes; progress works in seconds, hence the
                // × 60.
                progress.Maximum = ted.Break(_level - 1) * 60;
            }
            else
            {
                levelLabel.Text = "Level " + _level;
                progress.Maximum = ted.Time(_level - 1) * 60;
            }

            // Elapsed time is reset here, so every call to getLevel restarts the clock for the
            // current level, including a levelDown at level 1 and the return from the editor.
            progress.Value = 0;
            tracker.Value = 0;
            // tracker.Value is zeroed before its Maximum changes, so a shorter new level cannot
            // leave the old value above the new maximum.
            tracker.Maximum = progress.Maximum;
            clock.Text = timeFormat(progress.Maximum - progress.Value);
            ante.Text = ted.Ante(_level - 1);
            blinds.Text = ted.Blinds(_level - 1);

            //set next
            if (_level == ted.MaxLevel)
            {
                next.Text = "Final Level";
            }
            else
            {
                // _level is bumped and restored around this line only so the same _level - 1
                // indexing picks out the following level.
                _level++;
                next.Text = "Next: " + ted.Time(_level - 1) + " min   " + ted.Ante(_level - 1) + " | " + ted.Blinds(_level - 1);
                _level--;
            }

            calculate();
        }
        /// <summary>
        /// Writes the counters to their labels and derives the totals. Example: 10 entries at 1000
        /// chips, 2 rebuys at 1000 and 3 addons at 2000 give 18000 chips; with 6 players left the
        /// average is 3000, using integer division.
        /// </summary>
        private void calculate()
        {
            /*
             * Total Chips
             */
            int n;
            players.Text = _players + "/" + _entries;
            rebuys.Text = "" + _rebuys;
            addons.Text = "" + _addons;
            n = (_entries * ted.BuyinChips) + (_rebuys * ted.RebuyChips) + (_addons * ted.AddonChips);
            chips.Text = "" + n;

            // With zero players the average label keeps its old text; the button handlers keep
            // _players at 1 or more.
            if (_players != 0)
            {
                n = n / _players;
                avg.Text = "" + n;
            }

            /*
             * Prize Pool
             */
            int p = 0;
            // In points mode the pool shown is the sum of the whole payout table, so it does not
            // depend on entries, rebuys or addons.
            if (ted.UsePoints)
            {
                for (int i = 0; i < ted.MaxPayout; i++)
                {
                    p += ted.Payout(i);
                }
                prize.Text = p + " Points";
            }
            else
            {
                p = (_entries * ted.BuyinCash) + (_rebuys * ted.RebuyCash) + (_addons * ted.AddonCash) + ted.CashAdded;
                prize.Text = ted.Currency + " " + p;
            }

            calculateNextBreak();
            calculatePayout();
        }
        /// <summary>
        /// Shows the minutes left until the next break, counting from the time remaining on the
        /// clock.
        /// </summary>
        private void calculateNextBreak()
        {
            // Look for a break in the future
            int i;
            // Integer division drops partial minutes, so 125 seconds left counts as 2.
            int mins = (progress.Maximum - progress.Value) / 60; // current level time remaining in minutes

            if (ted.Break(_level - 1) == 0 || _onBreak) // current level doesn't have a break
            {
                // Find next break
                i = _level;
                breakLabel.Text = "-";

                // Starting at index _level, which is the next level, each later level's length is
                // added and the search stops at the first level that has a break after it.
                // Example: 12 minutes left and a 20-minute next level with a break give "Next
                // Break: 32 min"; if no later level has a break, "-" stays.
                while (i < ted.MaxLevel)
                {
                    mins += ted.Time(i); // add the next time increment

                    // Check for break on the next level
                    if (ted.Break(i) != 0)
                    {
                        breakLabel.Text = "Next Break: " + mins + " min";
                        break;
                    }

                    i++;
                }
            }
            else
            {
                breakLabel.Text = "Next Break: " + mins + " min";
            }
        }
        /// <summary>
        /// Fills the three payout rows starting at place _payoutIndex + 1.
        /// </summary>
        private void calculatePayout()
        {
            payout1Label.Text = ordinal(_payoutIndex + 1);
            payout2Label.Text = ordinal(_payoutIndex + 2);
            payout3Label.Text = ordinal(_payoutIndex + 3);

            int n;

            if (ted.UsePoints)
            {
                int p = ted.Payout(_payoutIndex);
                payout1.Text = p + " Points";

                // Places past the end of the payout table show zero instead of reading past the
                // table.
                if (_payoutIndex + 1 >= ted.MaxPayout)
                {
                    payout2.Text = "0 Points";
                }
                else
                {
                    p = ted.Payout(_payoutIndex + 1);
                    payout2.Text = p + " Points";
                }

                if (_payoutIndex + 2 >= ted.MaxPayout)
                {
                    payout3.Text = "0 Points";
                }
                else
                {
                    p = ted.Payout(_payoutIndex + 2);
                    payout3.Text = p + " Points";
                }
            }
            else
            {
                // The pool is recomputed with the same formula as calculate rather than read back
                // from the prize label.
                int pool = _entries * ted.BuyinCash + _rebuys * ted.RebuyCash + _addons * ted.AddonCash + ted.CashAdded;

                // Payout values are percentages of the pool, multiplied before dividing so integer
                // truncation happens once: 50% of a 500 pool gives 50 × 500 / 100 = 250.
                n = ted.Payout(_payoutIndex) * pool / 100;
                payout1.Text = ted.Currency + " " + n;

                if (_payoutIndex + 1 >= ted.MaxPayout)
                {
                    payout2.Text = ted.Currency + " 0";
                }
                else
                {
                    n = ted.Payout(_payoutIndex + 1) * pool / 100;
                    payout2.Text = ted.Currency + " " + n;
                }

                if (_payoutIndex + 2 >= ted.MaxPayout)
                {
                    payout3.Text = ted.Currency + " 0";
                }
                else
                {
                    n = ted.Payout(_payoutIndex + 2) * pool / 100;
                    payout3.Text = ted.Currency + " " + n;
                }
            }
        }
        /// <summary>
        /// Replaces the slideshow picture with the text for time milliseconds; the text is fitted
        /// to info's current box.
        /// </summary>
        private void msg(string text, int time)
        {
            // Show message
            info.Text = text;
            info.Visible = true;
            img.Visible = false;
            msgTimer.Interval = time;
            autoFont(info);
            msgTimer.Start();
        }
        /// <summary>
        /// Ends a message and shows the picture again. Stopping here makes the timer fire only once
        /// per msg call.
        /// </summary>
        private void msgTimer_Tick(object sender, EventArgs e)
        {
            // Hide message
            info.Visible = false;
            img.Visible = true;
            msgTimer.Stop();
        }
        /// <summary>
        /// Lays out every control for the current client size.
        /// </summary>
        private void resize()
        {
            // Skipped while minimized, because the client area is then too small to give usable
            // ratios; the scale is client width / 960 and height / 720.
            if(WindowState != FormWindowState.Minimized)
            {
                /*
                 * Calculate resize ratios
                 */
            ratioH = (float)(ClientSize.Width / 960.0);
            ratioV = (float)(ClientSize.Height / 720.0);

            /*
             * Reposition control panel
             */
            controlPanel.Top = ClientSize.Height - controlPanel.Height - 10 - copyright.Height;
            controlPanel.Left = ClientSize.Width / 2 - controlPanel.Width / 2;

            /*
             * Reposition copyright
             */

            copyright.Top = ClientSize.Height - copyright.Height - 5;
            copyright.Left = ClientSize.Width / 2 - copyright.Width / 2;

            /*
            * Resize banner
            */
            if (ratioH > ratioV)
            {
                // The logo stays square, 260 design units on its side, scaled by the smaller of
                // the two ratios so it fits both ways.
                logo.Height = (int)(260 * ratioV);
                logo.Width = logo.Height;
            }
            else
            {
                logo.Width = (int)(260 * ratioH);
                logo.Height = logo.Width;
            }

            logo.Top = 0;
            logo.Left = ClientSize.Width / 2 - logo.Width / 2;


            /*
             * Level Indicators
             */

            autoPlace(levelLabel, 0, 20, 350, 40, 0);
            autoPlace(breakLabel, 480, 20, 480, 40, 0);

            /*
             * Clock & Blinds
             */

            autoPlace(clock, 5, 60, 350, 160, 0);
            autoPlace(blinds, 710, 130, 250, 70, 0);
            autoPlace(blindsLabel, 610, 130, 100, 70, 0);
            // anteLabel and ante copy the font sizes computed just above, so blindsLabel and
            // blinds must be placed first.
            autoPlace(anteLabel, 610, 60, 100, 70, blindsLabel.Font.Size);
            autoPlace(ante, 710, 60, 250, 70, blinds.Font.Size);
            autoPlace(next, 610, 200, 350, 40, 0);

            /*
             * Stats
             */

            autoPlace(chipsLabel, 0, 390, 160, 30, 0);
            autoPlace(chips, 160, 390, 160, 30, 0);
            // Stat labels and values copy chipsLabel's and chips's sizes, so those two must be
            // placed before these lines.
            autoPlace(titleLabel, 5, 245, 350, 30, chipsLabel.Font.Size);
            autoPlace(playersLabel, 0, 280, 160, 30, chipsLabel.Font.Size);
            autoPlace(players, 160, 280, 160, 30, chips.Font.Size);
            autoPlace(rebuysLabel, 0, 315, 160, 30, chipsLabel.Font.Size);
            autoPlace(rebuys, 160, 315, 160, 30, chips.Font.Size);
            autoPlace(addonsLabel, 0, 350, 160, 30, chipsLabel.Font.Size);
            autoPlace(addons, 160, 350, 160, 30, chips.Font.Size);
            autoPlace(avgLabel, 0, 425, 160, 30, chipsLabel.Font.Size);
            autoPlace(avg, 160, 425, 160, 30, chips.Font.Size);
            autoPlace(prizeLabel, 0, 465, 160, 30, chipsLabel.Font.Size);
            autoPlace(prize, 160, 465, 160, 30, chips.Font.Size);
            autoPlace(payout1Label, 0, 500, 160, 30, chipsLabel.Font.Size);
            autoPlace(payout1, 160, 500, 160, 30, chips.Font.Size);
            autoPlace(payout2Label, 0, 535, 160, 30, chipsLabel.Font.Size);
            autoPlace(payout2, 160, 535, 160, 30, chips.Font.Size);
            autoPlace(payout3Label, 0, 570, 160, 30, chipsLabel.Font.Size);
            autoPlace(payout3, 160, 570, 160, 30, chips.Font.Size);

            /*
            * Progress bar under the clock
            */
            progress.Height = (int)(20 * ratioV);
            // The bar sits directly under the clock, two thirds of its width, centred on it.
            progress.Top = clock.Top + clock.Height;
            progress.Width = (clock.Width / 3) * 2;
            progress.Left = clock.Left + (clock.Width / 2) - (progress.Width / 2);

            /*
             * Images
             */

            float imageRatio = (float)img.Image.Width / img.Image.Height;
            int width = ClientSize.Width - playersLabel.Width;
            int height = playersLabel.Height * 10;

            // The picture keeps its aspect ratio inside the 600 by 325 design box starting at
            // (340, 280). A relatively narrow picture takes the full height and is centred
            // horizontally; otherwise it takes the full width and is centred vertically.
            if (imageRatio < ((float)width / height))
            {
                img.Top = (int)(280 * ratioV);
                img.Height = (int)(325 * ratioV);
                img.Width = (int)(img.Height * imageRatio);
                img.Left = (int)(340 * ratioH + 600 * ratioH / 2 - img.Width / 2);
            }
            else
            {
                img.Left = (int)(340 * ratioH);
                img.Width = (int)(600 * ratioH);
                img.Height = (int)(img.Width / imageRatio);
                img.Top = (int)(280 * ratioV + 325 * ratioV / 2 - img.Height / 2);
            }

            // The message label covers the same box as the picture, so showing one and hiding the
            // other swaps them in place.
            info.Left = (int)(340 * ratioH);
            info.Top = (int)(280 * ratioV);
            info.Width = (int)(600 * ratioH);
            info.Height = (int)(325 * ratioV);
            autoFont(info);
            }


        }
        /// <summary>
        /// Sets the starting counters, refreshes the image folder, builds the slideshow list and
        /// then shows level 1. The loader window stays visible while the downloads run.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            string path = null;
            string text;

            Loader loader = new Loader();
            loader.Show();

            // Starting state: two entries and two players, no rebuys or addons, level 1 in play,
            // payouts from 1st place.
            _entries = 2;
            _players = 2;
            _rebuys = 0;
            _addons = 0;
            _payoutIndex = 0;
            _level = 1;
            _onBreak = false;
            _useUser = true;

            // The image folder sits in a subfolder of the user's personal folder and is created if
            // missing.
            path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // Mono on Linux takes "\" as part of a file name, so folders are joined portably.
            if (!Directory.Exists(Path.Combine(path, "Tablewright")))
            {
                Directory.CreateDirectory(Path.Combine(path, "Tablewright"));
            }

            path = Path.Combine(path, "Tablewright");

            _imagePath = Path.Combine(path, "Images");

            if (!Directory.Exists(_imagePath))
            {
                Directory.CreateDirectory(_imagePath);
            }

            var downloadPath = Path.Combine(_imagePath, "images_win.txt");
            text = "";
            try
            {
                // A failed request returns null. Split then throws before the old files are
                // deleted, and the outer catch keeps them for the slideshow.
                text = DownloadHTMLPage("http://www.tablewright.example/timer/images/latest_images_win.php");
                char[] separator = new char[] { '\n' };
                string[] lines = text.Split(separator);

                /*
                 * delete all files in the directory
                 */

                int i;
                // Clears any image0 to image499 files from an earlier run; files that don't exist
                // only raise an exception, which is ignored.
                for (i = 0; i < 500; i++)
                {
                    try
                    {
                        File.Delete(Path.Combine(_imagePath, "image" + i + ".img"));
                    }
                    catch (Exception)
                    {
                    }
                }

                /*
                 * download images to local directory 
                 */
                string filename;

                // Each non-empty line of the list names one file to download. The local name uses
                // the line's index, so blank lines leave gaps in the numbering, and one failed
                // download does not stop the rest.
                for (i = 0; i < lines.Length; i++)
                {
                    if (lines[i] != "")
                    {
                        filename = Path.Combine(_imagePath, "image");
                        try
                        {
                            DownloadFile("http://www.tablewright.example/timer/images/" + lines[i], filename + i + ".img");
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
                Console.WriteLine("problem reading file '{0}'", downloadPath);
            }

            // Two built-in pictures are written to the folder on every start, so the slideshow has
            // files even when nothing was downloaded.
            pic1.Image.Save(Path.Combine(_imagePath, "00image1.img"), System.Drawing.Imaging.ImageFormat.Jpeg);
            pic2.Image.Save(Path.Combine(_imagePath, "01image2.img"), System.Drawing.Imaging.ImageFormat.Jpeg);

            // The list is taken once, here; files added later are not shown until the next start.
            _images = Directory.GetFiles(_imagePath, "*.*");

            _enum = _images.GetEnumerator();
            // getLevel fills the labels before resize fits fonts to their text, since autoFont
            // sizes by text length.
            getLevel();
            resize();
            ted.Visible = false;
            loader.Hide();
        }

       

        private void Main_Resize(object sender, EventArgs e)
        {
            resize();
        }
        
        /// <summary>
        /// Runs every 5000 ms while playing. The current rows are shown before the index moves on,
        /// and the index runs up to MaxPayout - 3 so the last three places make up the final page.
        /// Example: with 5 places, the first row shows 1st, 2nd, 3rd, then back to 1st.
        /// </summary>
        private void payoutTimer_Tick(object sender, EventArgs e)
        {
            calculatePayout();

            if (_payoutIndex < (ted.MaxPayout - 3))
            {
                _payoutIndex++;
            }
            else
            {
                _payoutIndex = 0; //reset ordinal
            }
        }
        /// <summary>
        /// Dragging the tracker sets the elapsed seconds directly; the clock and next-break text
        /// follow, and the level is not changed.
        /// </summary>
        private void tracker_Scroll(object sender, EventArgs e)
        {
            progress.Value = tracker.Value;
            clock.Text = timeFormat(progress.Maximum - progress.Value);
            calculateNextBreak();
        }
        /// <summary>
        /// Steps back one stage. From a break it returns to play of the same level; from play it
        /// goes to the previous level, landing on that level's break if it has one. At level 1 with
        /// no break nothing changes, but getLevel still restarts the clock.
        /// </summary>
        private void levelDown_Click(object sender, EventArgs e)
        {
            if (_level > 1 || _onBreak)
            {
                if (_onBreak) //check for current level break
                {
                    _onBreak = false;

                }
                else
                {

                    _level--;
                    if(ted.Break(_level-1) == 0) //check for level break
                    {

                    }
                    else
                    {
                        _onBreak = true;
                    }

                }
            }

            getLevel();
        }
        /// <summary>
        /// Steps forward one stage. A level with a break goes to its break first; from a break, or
        /// from a level without one, it moves to the next level. At the final level nothing changes
        /// and the clock restarts.
        /// </summary>
        private void levelUp_Click(object sender, EventArgs e)
        {
            if (_level < ted.MaxLevel)
            {
                if (ted.Break(_level - 1) == 0 || _onBreak) //check for level break or on break
                {
                    _level++;
                    _onBreak = false;
                }
                else
                {
                    _onBreak = true;
                }
            }

            getLevel();
        }
        /// <summary>
        /// Entries never drop below 2; players go down with entries only when an entry was actually
        /// removed, and never drop below 1.
        /// </summary>
        private void entriesDown_Click(object sender, EventArgs e)
        {
            _entries--;

            if (_entries < 2)
            {
                _entries = 2;
            }
            else
            {
                _players--;
            }

            if (_players < 1)
            {
                _players = 1;
            }

            calculate();
        }
        /// <summary>
        /// A new entry also adds a player at the table.
        /// </summary>
        private void entriesUp_Click(object sender, EventArgs e)
        {
            _entries++;
            _players++;

            calculate();
        }
        /// <summary>
        /// Players never drop below 1, which keeps calculate's average from dividing by zero.
        /// </summary>
        private void playersDown_Click(object sender, EventArgs e)
        {
            _players--;
            if (_players < 1)
            {
                _players = 1;
            }

            calculate();
        }
        /// <summary>
        /// Players can never exceed entries.
        /// </summary>
        private void playersUp_Click(object sender, EventArgs e)
        {
            _players++;
            if (_players > _entries)
            {
                _players = _entries;
            }

            calculate();
        }
        /// <summary>
        /// Rebuys and addons are floored at 0 and have no upper limit.
        /// </summary>
        private void rebuysDown_Click(object sender, EventArgs e)
        {
            _rebuys--;
            if (_rebuys < 0)
            {
                _rebuys = 0;
            }

            calculate();
        }
        private void rebuysUp_Click(object sender, EventArgs e)
        {
            _rebuys++;

            calculate();
        }
        private void addonsDown_Click(object sender, EventArgs e)
        {
            _addons--;
            if (_addons < 0)
            {
                _addons = 0;
            }
            
            calculate();
        }
        private void addonsUp_Click(object sender, EventArgs e)
        {
            _addons++;

            calculate();
        }
        /// <summary>
        /// Opens the web site in the default browser; if that fails, the xdg-open command is tried,
        /// and a second failure is ignored.
        /// </summary>
        private void logo_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.tablewright.example/");
            }
            catch (Exception)
            {
                try
                {
                    // Mono on Linux never hands a URL on to the desktop's opener, so xdg-open gets it.
                    System.Diagnostics.Process.Start("xdg-open", "http://www.tablewright.example/");
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Toggles between a borderless maximised window and a normal sizable one. The state is set
        /// to Normal first, so leaving full screen also leaves the maximised state, and entering it
        /// maximises only after the border has been removed.
        /// </summary>
        private void FullScreen(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            if (FormBorderStyle == FormBorderStyle.Sizable)
            {
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.Sizable;
            }
        }
        /// <summary>
        /// The editor's Tag is cleared when it opens; ted_VisibleChanged only restarts the
        /// tournament when Tag reads "Done".
        /// </summary>
        private void edit_Click(object sender, EventArgs e)
        {
            ted.Tag = "";
            ted.Visible = true;
            ted.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Toggles play and pause by the text in play.Tag, starting or stopping the clock, payout
        /// and image timers together and swapping the button image.
        /// </summary>
        private void play_Click(object sender, EventArgs e)
        {
            if (play.Tag == "playing")
            {
                play.Tag = "paused";
                play.BackgroundImage = playPauseList.Images[0];
                clockTimer.Stop();
                payoutTimer.Stop();
                imageTimer.Stop();
            }
            else
            {
                play.Tag = "playing";
                play.BackgroundImage = playPauseList.Images[1];
                clockTimer.Start();
                payoutTimer.Start();
                imageTimer.Start();
            }
        }

        /// <summary>
        /// Each tick adds one elapsed second and shows the time left. One tick after the countdown
        /// reaches zero, the next stage is loaded.
        /// </summary>
        private void clockTimer_Tick(object sender, EventArgs e)
        {
            if (progress.Maximum > progress.Value)
            {
                progress.Value++;
                tracker.Value = progress.Value;
                clock.Text = timeFormat(progress.Maximum - progress.Value);
                calculateNextBreak();

                // The checks run in this order, so the zero and last-five-seconds messages win
                // over the start and halftime messages when a stage is very short.
                if (progress.Maximum - progress.Value == 0)
                {
                    msg("Next Level", 10000);
                    Console.Beep(800, 600);
                }
                else if (progress.Maximum - progress.Value < 6)
                {
                    //Countdown!!
                    msg("" + (progress.Maximum - progress.Value), 10000);
                    Console.Beep(800, 300);
                }
                else if (progress.Value == 1)
                {
                    // On the first second of a stage, announces whether a level or a break has
                    // started.
                    if (_onBreak)
                    {
                        msg("Break", 10000);
                    }
                    else
                    {
                        msg("Level " + _level, 10000);
                    }
                }
                else if (progress.Value == (progress.Maximum / 2))
                {
                    // Halftime uses integer division, so a 121-second stage announces at 60
                    // seconds.
                    msg("Level Halftime", 10000);
                    Console.Beep(800, 300);
                }
            }
            else
            {
                //next level
                if (_level < ted.MaxLevel)
                {
                    // Mirrors levelUp_Click: a level with a break goes to that break, otherwise
                    // the next level starts.
                    if (ted.Break(_level - 1) == 0 || _onBreak) //check next level break or currently on break
                    {
                        _level++;
                        _onBreak = false;
                    }
                    else
                    {
                        _onBreak = true;
                    }
                }

                // At the final level neither branch runs, so getLevel restarts the final level's
                // clock.
                getLevel();
            }
        }
        /// <summary>
        /// Shows the next file in the image list and relays out the window for the new picture's
        /// aspect ratio. Any failure, such as a file that can't be read as an image, leaves the
        /// current picture in place.
        /// </summary>
        private void nextImage()
        {
            try
            {
                Image old = img.Image;
                if (_enum.MoveNext())
                {
                    img.Image = Image.FromFile(_enum.Current.ToString());
                    img.Visible = true;
                    resize();
                }
                else
                {
                    //reset and loop
                    _enum = _images.GetEnumerator();
                    // A fresh enumerator starts before the first item, so MoveNext must be called
                    // before Current is read.
                    _enum.MoveNext();
                    img.Image = Image.FromFile(_enum.Current.ToString());
                    img.Visible = true;
                    resize();
                }
                // The replaced picture is released, so its file and graphics handle are not held.
                old.Dispose();
            }
            catch (Exception)
            {
                //user deleted directory?
            }


        }
        private void imageTimer_Tick(object sender, EventArgs e)
        {
            nextImage();
        }
        /// <summary>
        /// Runs on every show and hide of the editor, but acts only when ted.Tag is "Done". It then
        /// clears Tag, restarts at level 1 in play and sets the window title to the tournament
        /// title.
        /// </summary>
        private void ted_VisibleChanged(object sender, EventArgs e)
        {
            if (ted.Tag == "Done")
            {
                ted.Tag = "";
                _level = 1;
                _onBreak = false;
                Text = ted.Title;

                getLevel();
            }
        }
        /// <summary>
        /// Saves one URL to a file. Failures are printed to the console and not rethrown, so the
        /// caller never sees them.
        /// </summary>
        private void DownloadFile(string _URL, string _SaveAs)
        {
            System.Net.WebClient _WebClient = null;
            try
            {
                // Open a connection
                _WebClient = new System.Net.WebClient();

                _WebClient.DownloadFile(_URL, _SaveAs);
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught in process: {0}", e.ToString());
            }
        }
        /// <summary>
        /// Returns the whole response body as a string, or null on any failure, including the
        /// timeout.
        /// </summary>
        private string DownloadHTMLPage(string _URL)
        {

            System.Net.HttpWebRequest webReq = null;
            System.IO.StreamReader reader = null;
            System.IO.Stream receiveStream = null;
            System.Net.WebResponse webRes = null;

            string result = null;

            try
            {
                // Open a connection
                webReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(_URL);

                // You can also specify additional header values like 
                // the user agent or the referer:
                webReq.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.1)";
                webReq.Referer = "http://www.google.com/";
                // The request gives up after 10000 ms, which bounds how long load waits on a
                // missing server.
                webReq.Timeout = 10000;


                // Request response:
                webRes = webReq.GetResponse();

                // Open data stream:
                receiveStream = webRes.GetResponseStream();

                // Create reader object:
                reader = new System.IO.StreamReader(receiveStream);

                // Read the entire stream content:
                result = reader.ReadToEnd();

                // Cleanup
                reader.Close();
                receiveStream.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught in process: {0}", e.ToString());
                result = null;
                // When the server answers with an error status, the exception carries the
                // response, which is taken here so the finally block can close it.
                if (webRes == null && e is System.Net.WebException)
                {
                    webRes = ((System.Net.WebException)e).Response;
                }
            }
            finally
            {
                // The response, and with it its stream and connection, is released on an
                // error status or a failed read too.
                if (webRes != null)
                {
                    webRes.Close();
                }
            }

            return result;

        }
    }
}

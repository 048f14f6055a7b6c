/*
 * A user control for editing poker tournament structures kept in one DataSet of three tables,
 * tourneys, payout and blinds, where payout and blinds rows point at their tourney through pid. On
 * Load it reads ELLERA.xml from the user's documents folder, or builds twelve built-in structures
 * when the file is absent, and binds a title grid to bs so that the selected tourney drives the
 * field boxes and two child binding sources feed the payout and blinds grids. payoutGridUpdate and
 * blindsGridUpdate renumber rows, total the shares and lock structures at positions 0 to 11, and
 * they run after every load, selection change, edit and removal. New grid rows are added by
 * newRow, which holds an untyped row in the grid's Tag until dropUntyped removes it or an edit
 * keeps it. PLay writes the whole DataSet back and hides the control, and the public members then
 * read the current structure for play.
 */
namespace PokerTimer
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class TourneyEditor : UserControl
    {
        private TableLayoutPanel editTable;
        private Button playTourney;
        private Label label8;
        private Label label2;
        private Label label4;
        private Label label5;
        private TextBox buyinChips;
        private TextBox rebuyChips;
        private TextBox rebuyCash;
        private Label label1;
        private TextBox cashAdded;
        private Label label6;
        private TextBox tourneyTitle;
        private Label label10;
        private Panel panel1;
        private Panel panel3;
        private Label label7;
        private TextBox currency;
        /// <summary>
        /// Read-only list of tourney titles bound to bs; the row selected here is the structure
        /// that every other control shows.
        /// </summary>
        private DataGridView tourneyGrid;
        private Label label9;
        /// <summary>
        /// Column 0 holds the rank and column 2 holds the unit text, both filled by
        /// payoutGridUpdate; only column 1, share, is bound to data.
        /// </summary>
        private DataGridView payoutGrid;
        private DataGridViewTextBoxColumn share;
        /// <summary>
        /// Column 0 is the computed level number; columns 1 to 5 are ante, small, big, time and
        /// break, the indexes that Ante, Blinds, Time and Break read.
        /// </summary>
        private DataGridView blindsGrid;
        private Label totalPayout;
        private TextBox buyinCash;
        private System.Data.DataSet ds;
        /// <summary>
        /// The tourneys table. Its column order (id, title, currency, points, buyinCash,
        /// buyinChips, rebuyCash, rebuyChips, addonCash, addonChips, cashAdded) is the order of the
        /// value arrays in newDataSet and copyTourney.
        /// </summary>
        private System.Data.DataTable dataTable5;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        /// <summary>
        /// The payout table: id, pid, share, one row per paid place.
        /// </summary>
        private System.Data.DataTable dataTable6;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn46;
        /// <summary>
        /// The blinds table: id, pid, ante, small, big, time, break, one row per level.
        /// </summary>
        private System.Data.DataTable dataTable7;
        private System.Data.DataColumn dataColumn47;
        private System.Data.DataColumn dataColumn48;
        private System.Data.DataColumn dataColumn49;
        private System.Data.DataColumn dataColumn50;
        private System.Data.DataColumn dataColumn51;
        private System.Data.DataColumn dataColumn52;
        private System.Data.DataColumn dataColumn53;
        /// <summary>
        /// Current tourney; its Position is compared with 11 to tell the built-in structures from
        /// ones the user made.
        /// </summary>
        private BindingSource bs;
        /// <summary>
        /// Payout rows of the tourney current in bs, followed through Relation1.
        /// </summary>
        private BindingSource relation1BindingSource;
        /// <summary>
        /// Blinds rows of the tourney current in bs, followed through Relation2.
        /// </summary>
        private BindingSource relation2BindingSource;
        private DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn2;
        private Label label3;
        private TextBox addonChips;
        private TextBox addonCash;
        private CheckBox usePoints;
        private DataGridViewTextBoxColumn Rank;
        private DataGridViewTextBoxColumn shareDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Column1;
        private Panel panel2;
        private Button copyTourney;
        private Label label11;
        private Button deleteTourney;
        private Button deleteLevel;
        private Button insertLevel;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn anteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn smallDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn bigDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn timeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn breakDataGridViewTextBoxColumn;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Cached so that grid_EditingControlShowing removes and adds the same delegate objects,
        /// which leaves one subscription on an editing control that the grid shows again.
        /// </summary>
        private static KeyEventHandler EventKeyDown = null;
        private static KeyPressEventHandler EventKeyPress = null;

        /// <summary>
        /// Set on Load and written by PLay, so the file is read and saved at one path.
        /// </summary>
        private string _filename;
        /// <summary>
        /// Each numeric property parses the bound box text with Convert.ToInt32, so text that is
        /// not a number throws; the key filter rejects typed non-digits and the TextChanged
        /// handlers put "0" in place of empty text.
        /// </summary>
        public int BuyinCash { get { return Convert.ToInt32(buyinCash.Text); } }
        public int BuyinChips { get { return Convert.ToInt32(buyinChips.Text); } }
        public int RebuyCash { get { return Convert.ToInt32(rebuyCash.Text); } }
        public int RebuyChips { get { return Convert.ToInt32(rebuyChips.Text); } }
        public int AddonCash { get { return Convert.ToInt32(addonCash.Text); } }
        public int AddonChips { get { return Convert.ToInt32(addonChips.Text); } }
        public int CashAdded { get { return Convert.ToInt32(cashAdded.Text); } }
        public string Title { get { return tourneyTitle.Text; } }
        public string Currency { get { return currency.Text; } }
        public bool UsePoints { get { return usePoints.Checked; } }
       
        /// <summary>
        /// RowCount includes the new-row line, so one is taken off: 16 levels show 17 rows and
        /// MaxLevel is 16.
        /// </summary>
        public int MaxLevel{ get { return blindsGrid.RowCount - 1; } }
        public int MaxPayout { get { return payoutGrid.RowCount - 1; } }
 
        /// <summary>
        /// Returns the share of the zero-based place, or -1 once level reaches MaxPayout. With
        /// shares 50, 30, 20, Payout(2) is 20 and Payout(3) is -1.
        /// </summary>
        public int Payout(int level)
        {
            int a = 0;

            if (level < MaxPayout)
            {
                a = Convert.ToInt32(payoutGrid.Rows[level].Cells[1].Value);
            }
            else
            {
                a = -1;
            }
            return a;
        }
        /// <summary>
        /// Break minutes of the zero-based level from column 5, or -1 past the last level.
        /// </summary>
        public int Break (int level)
        {
            int a = 0;
            if (level < MaxLevel)
            {
                a = Convert.ToInt32(blindsGrid.Rows[level].Cells[5].Value);
            }
            else
            {
                a = -1;
            }
            return a;
        }

        /// <summary>
        /// Minutes of the zero-based level from column 4, or -1 past the last level.
        /// </summary>
        public int Time(int level)
        {
            int a = 0;
            if (level < MaxLevel)
            {
                a = Convert.ToInt32(blindsGrid.Rows[level].Cells[4].Value);
            }
            else
            {
                a = -1;
            }
            return a;
        }

        /// <summary>
        /// Joins small and big blind as "small/big", for example "25/50", or returns "-1" past the
        /// last level.
        /// </summary>
        public string Blinds(int level)
        {
            string a;
            if (level < MaxLevel)
            {
                a = blindsGrid.Rows[level].Cells[2].Value.ToString() + "/" + blindsGrid.Rows[level].Cells[3].Value.ToString();
            }
            else
            {
                a = "-1";
            }
            return a;
        }

        /// <summary>
        /// Ante of the zero-based level from column 1, as text, or "-1" past the last level.
        /// </summary>
        public string Ante(int level)
        {
            string a;
            if (level < MaxLevel)
            {
                a = blindsGrid.Rows[level].Cells[1].Value.ToString();
            }
            else
            {
                a = "-1";
            }
            return a;
        }

        public TourneyEditor()
        {
            var fInitialised = false;
            // If anything below throws, fInitialised stays false and the finally block disposes
            // the half-built control before the exception leaves the constructor.
            try
            {
                this.InitializeComponent();
                // Mono clears a DataMember that the DataSet in BeginInit did not hold yet.
                bs.DataMember = "tourneys";
                relation1BindingSource.DataMember = "Relation1";
                relation2BindingSource.DataMember = "Relation2";
                // A place is added as soon as the new-row line is entered, so its share starts at
                // 0 rather than empty, and Mono raises DataBindingComplete only on a new bind, so the
                // ranks, levels and total follow each removed row here, until the grids go.
                dataColumn46.DefaultValue = 0;
                payoutGrid.RowsRemoved += delegate { if (!Disposing) payoutGridUpdate(); };
                blindsGrid.RowsRemoved += delegate { if (!Disposing) blindsGridUpdate(); };
                // The Delete key moves the current cell off the last row before the removal
                // starts; see leaveLastRow.
                payoutGrid.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Delete) leaveLastRow(payoutGrid); };
                blindsGrid.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Delete) leaveLastRow(blindsGrid); };
                // Mono's own new-row line adds rows nobody typed and breaks when it is left, so the
                // editor adds the row itself (newRow) and drops it again if nothing is typed into it.
                payoutGrid.CellEnter += delegate (object sender, DataGridViewCellEventArgs e) { newRow(payoutGrid, relation1BindingSource, e, payoutGrid_UserAddedRow); };
                blindsGrid.CellEnter += delegate (object sender, DataGridViewCellEventArgs e) { newRow(blindsGrid, relation2BindingSource, e, blindsGrid_UserAddedRow); };
                // An edit ending anywhere in the grid clears Tag, so the row that newRow added
                // counts as typed and is kept from then on.
                payoutGrid.CellEndEdit += delegate { payoutGrid.Tag = null; };
                blindsGrid.CellEndEdit += delegate { blindsGrid.Tag = null; };
                // Leaving a row checks whether the row that newRow added was left untouched.
                payoutGrid.RowLeave += delegate { dropUntyped(payoutGrid); };
                blindsGrid.RowLeave += delegate { dropUntyped(blindsGrid); };
                // Mono ends a grid's edit on Leave by disposing the box that has the keyboard focus,
                // and then no click hands the focus on, so the control now active takes it here.
                payoutGrid.Leave += delegate { dropUntyped(payoutGrid); BeginInvoke((MethodInvoker)delegate { if (ActiveControl != null) ActiveControl.Focus(); }); };
                blindsGrid.Leave += delegate { dropUntyped(blindsGrid); BeginInvoke((MethodInvoker)delegate { if (ActiveControl != null) ActiveControl.Focus(); }); };
                fInitialised = true;
            }
            finally
            {
                if (!fInitialised)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Disposes the container that owns the binding sources first, and the finally block still
        /// disposes the base control if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Builds the layout, the DataSet schema, the bindings and the event hookups inside
        /// BeginInit and EndInit, so relations and data members resolve only once every table
        /// exists. The boxes are bound to columns of bs, so typing writes into the current tourneys
        /// row. The foreign-key constraints cascade, so removing a tourneys row also removes its
        /// payout and blinds rows.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TourneyEditor));
            this.editTable = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.playTourney = new Button();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.buyinChips = new TextBox();
            this.bs = new BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dataTable5 = new System.Data.DataTable();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataTable6 = new System.Data.DataTable();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataTable7 = new System.Data.DataTable();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.dataColumn52 = new System.Data.DataColumn();
            this.dataColumn53 = new System.Data.DataColumn();
            this.rebuyChips = new TextBox();
            this.addonChips = new TextBox();
            this.addonCash = new TextBox();
            this.rebuyCash = new TextBox();
            this.label1 = new Label();
            this.label6 = new Label();
            this.tourneyTitle = new TextBox();
            this.copyTourney = new Button();
            this.label10 = new Label();
            this.panel1 = new Panel();
            this.tourneyGrid = new DataGridView();
            this.titleDataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.blindsGrid = new DataGridView();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.anteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.smallDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.bigDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.timeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.breakDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.relation2BindingSource = new BindingSource(this.components);
            this.label11 = new Label();
            this.buyinCash = new TextBox();
            this.payoutGrid = new DataGridView();
            this.Rank = new DataGridViewTextBoxColumn();
            this.shareDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.relation1BindingSource = new BindingSource(this.components);
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.cashAdded = new TextBox();
            this.currency = new TextBox();
            this.usePoints = new CheckBox();
            this.totalPayout = new Label();
            this.panel3 = new Panel();
            this.deleteTourney = new Button();
            this.deleteLevel = new Button();
            this.insertLevel = new Button();
            this.share = new DataGridViewTextBoxColumn();
            this.editTable.SuspendLayout();
            ((ISupportInitialize)(this.bs)).BeginInit();
            ((ISupportInitialize)(this.ds)).BeginInit();
            ((ISupportInitialize)(this.dataTable5)).BeginInit();
            ((ISupportInitialize)(this.dataTable6)).BeginInit();
            ((ISupportInitialize)(this.dataTable7)).BeginInit();
            ((ISupportInitialize)(this.tourneyGrid)).BeginInit();
            ((ISupportInitialize)(this.blindsGrid)).BeginInit();
            ((ISupportInitialize)(this.relation2BindingSource)).BeginInit();
            ((ISupportInitialize)(this.payoutGrid)).BeginInit();
            ((ISupportInitialize)(this.relation1BindingSource)).BeginInit();
            base.SuspendLayout();
            this.editTable.BackgroundImage = (Image)resources.GetObject("editTable.BackgroundImage");
            this.editTable.BackgroundImageLayout = ImageLayout.Stretch;
            this.editTable.ColumnCount = 6;
            this.editTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
            this.editTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
            this.editTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
            this.editTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
            this.editTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
            this.editTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 439f));
            this.editTable.Controls.Add(this.panel2, 0, 8);
            this.editTable.Controls.Add(this.playTourney, 5, 13);
            this.editTable.Controls.Add(this.label3, 0, 7);
            this.editTable.Controls.Add(this.label2, 0, 6);
            this.editTable.Controls.Add(this.label4, 1, 4);
            this.editTable.Controls.Add(this.label5, 2, 4);
            this.editTable.Controls.Add(this.buyinChips, 2, 5);
            this.editTable.Controls.Add(this.rebuyChips, 2, 6);
            this.editTable.Controls.Add(this.addonChips, 2, 7);
            this.editTable.Controls.Add(this.addonCash, 1, 7);
            this.editTable.Controls.Add(this.rebuyCash, 1, 6);
            this.editTable.Controls.Add(this.label1, 0, 5);
            this.editTable.Controls.Add(this.label6, 0, 3);
            this.editTable.Controls.Add(this.tourneyTitle, 1, 3);
            this.editTable.Controls.Add(this.copyTourney, 0, 13);
            this.editTable.Controls.Add(this.label10, 2, 9);
            this.editTable.Controls.Add(this.panel1, 0, 2);
            this.editTable.Controls.Add(this.tourneyGrid, 0, 1);
            this.editTable.Controls.Add(this.blindsGrid, 2, 10);
            this.editTable.Controls.Add(this.label11, 0, 0);
            this.editTable.Controls.Add(this.buyinCash, 1, 5);
            this.editTable.Controls.Add(this.payoutGrid, 0, 10);
            this.editTable.Controls.Add(this.label9, 0, 9);
            this.editTable.Controls.Add(this.label8, 3, 5);
            this.editTable.Controls.Add(this.label7, 3, 6);
            this.editTable.Controls.Add(this.cashAdded, 4, 5);
            this.editTable.Controls.Add(this.currency, 4, 6);
            this.editTable.Controls.Add(this.usePoints, 3, 7);
            this.editTable.Controls.Add(this.totalPayout, 0, 11);
            this.editTable.Controls.Add(this.panel3, 0, 12);
            this.editTable.Controls.Add(this.deleteTourney, 1, 13);
            this.editTable.Controls.Add(this.deleteLevel, 2, 11);
            this.editTable.Controls.Add(this.insertLevel, 3, 11);
            this.editTable.Dock = DockStyle.Fill;
            this.editTable.Location = new Point(0, 0);
            this.editTable.Name = "editTable";
            this.editTable.RowCount = 14;
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 96f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.editTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.editTable.Size = new Size(839, 445);
            this.editTable.TabIndex = 2;
            this.panel2.BackColor = SystemColors.ActiveBorder;
            this.editTable.SetColumnSpan(this.panel2, 6);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 251);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(833, 2);
            this.panel2.TabIndex = 105;
            this.playTourney.BackColor = Color.FromArgb(30, 30, 30);
            this.playTourney.Dock = DockStyle.Right;
            this.playTourney.FlatStyle = FlatStyle.Flat;
            this.playTourney.Location = new Point(762, 416);
            this.playTourney.Name = "playTourney";
            this.playTourney.Size = new Size(74, 26);
            this.playTourney.TabIndex = 15;
            this.playTourney.Text = "PLay";
            this.playTourney.UseVisualStyleBackColor = false;
            this.playTourney.Click += new System.EventHandler(this.playTourney_Click);
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Location = new Point(3, 224);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "Addon";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(3, 200);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "Rebuy";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Location = new Point(83, 152);
            this.label4.Name = "label4";
            this.label4.Size = new Size(74, 24);
            this.label4.TabIndex = 0;
            this.label4.Text = "Cash";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Location = new Point(163, 152);
            this.label5.Name = "label5";
            this.label5.Size = new Size(74, 24);
            this.label5.TabIndex = 0;
            this.label5.Text = "Chips";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.buyinChips.BackColor = Color.FromArgb(80, 80, 80);
            this.buyinChips.BorderStyle = BorderStyle.None;
            this.buyinChips.DataBindings.Add(new Binding("Text", this.bs, "buyinChips", true));
            this.buyinChips.Dock = DockStyle.Fill;
            this.buyinChips.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buyinChips.ForeColor = Color.WhiteSmoke;
            this.buyinChips.Location = new Point(163, 179);
            this.buyinChips.MaxLength = 8;
            this.buyinChips.Name = "buyinChips";
            this.buyinChips.Size = new Size(74, 19);
            this.buyinChips.TabIndex = 3;
            this.buyinChips.Text = "9999999";
            this.buyinChips.TextAlign = HorizontalAlignment.Right;
            this.buyinChips.TextChanged += new System.EventHandler(this.buyinChips_TextChanged);
            this.buyinChips.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.buyinChips.KeyPress += new KeyPressEventHandler(this.grid_KeyPress);
            this.bs.DataMember = "tourneys";
            this.bs.DataSource = this.ds;
            this.ds.DataSetName = "NewDataSet";
            this.ds.Relations.AddRange(new DataRelation[] {
                new DataRelation("Relation1", "tourneys", "payout", new string[] { "id" }, new string[] { "pid" }, false),
                new DataRelation("Relation2", "tourneys", "blinds", new string[] { "id" }, new string[] { "pid" }, false) });
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable5, this.dataTable6, this.dataTable7 });
            this.dataTable5.Columns.AddRange(new DataColumn[] { this.dataColumn33, this.dataColumn34, this.dataColumn35, this.dataColumn36, this.dataColumn37, this.dataColumn38, this.dataColumn39, this.dataColumn40, this.dataColumn41, this.dataColumn42, this.dataColumn43 });
            this.dataTable5.Constraints.AddRange(new Constraint[] { new UniqueConstraint("Constraint1", new string[] { "id" }, false) });
            this.dataTable5.TableName = "tourneys";
            this.dataColumn33.AutoIncrement = true;
            this.dataColumn33.ColumnName = "id";
            this.dataColumn33.DataType = typeof(int);
            this.dataColumn34.ColumnName = "title";
            this.dataColumn35.ColumnName = "currency";
            this.dataColumn36.ColumnName = "points";
            this.dataColumn36.DataType = typeof(bool);
            this.dataColumn37.ColumnName = "buyinCash";
            this.dataColumn37.DataType = typeof(int);
            this.dataColumn38.ColumnName = "buyinChips";
            this.dataColumn38.DataType = typeof(int);
            this.dataColumn39.ColumnName = "rebuyCash";
            this.dataColumn39.DataType = typeof(int);
            this.dataColumn40.ColumnName = "rebuyChips";
            this.dataColumn40.DataType = typeof(int);
            this.dataColumn41.ColumnName = "addonCash";
            this.dataColumn41.DataType = typeof(int);
            this.dataColumn42.ColumnName = "addonChips";
            this.dataColumn42.DataType = typeof(int);
            this.dataColumn43.ColumnName = "cashAdded";
            this.dataColumn43.DataType = typeof(int);
            this.dataTable6.Columns.AddRange(new DataColumn[] { this.dataColumn44, this.dataColumn45, this.dataColumn46 });
            this.dataTable6.Constraints.AddRange(new Constraint[] { new ForeignKeyConstraint("Relation1", "tourneys", new string[] { "id" }, new string[] { "pid" }, AcceptRejectRule.None, Rule.Cascade, Rule.Cascade) });
            this.dataTable6.TableName = "payout";
            this.dataColumn44.AutoIncrement = true;
            this.dataColumn44.ColumnName = "id";
            this.dataColumn44.DataType = typeof(int);
            this.dataColumn45.ColumnName = "pid";
            this.dataColumn45.DataType = typeof(int);
            this.dataColumn46.ColumnName = "share";
            this.dataColumn46.DataType = typeof(int);
            this.dataTable7.Columns.AddRange(new DataColumn[] { this.dataColumn47, this.dataColumn48, this.dataColumn49, this.dataColumn50, this.dataColumn51, this.dataColumn52, this.dataColumn53 });
            this.dataTable7.Constraints.AddRange(new Constraint[] { new ForeignKeyConstraint("Relation2", "tourneys", new string[] { "id" }, new string[] { "pid" }, AcceptRejectRule.None, Rule.Cascade, Rule.Cascade) });
            this.dataTable7.TableName = "blinds";
            this.dataColumn47.AutoIncrement = true;
            this.dataColumn47.ColumnName = "id";
            this.dataColumn47.DataType = typeof(int);
            this.dataColumn48.ColumnName = "pid";
            this.dataColumn48.DataType = typeof(int);
            this.dataColumn49.Caption = "Ante";
            this.dataColumn49.ColumnName = "ante";
            this.dataColumn49.DataType = typeof(int);
            this.dataColumn50.Caption = "Small Blind";
            this.dataColumn50.ColumnName = "small";
            this.dataColumn50.DataType = typeof(int);
            this.dataColumn51.Caption = "Big Blind";
            this.dataColumn51.ColumnName = "big";
            this.dataColumn51.DataType = typeof(int);
            this.dataColumn52.Caption = "Time";
            this.dataColumn52.ColumnName = "time";
            this.dataColumn52.DataType = typeof(int);
            this.dataColumn53.Caption = "Break";
            this.dataColumn53.ColumnName = "break";
            this.rebuyChips.BackColor = Color.FromArgb(80, 80, 80);
            this.rebuyChips.BorderStyle = BorderStyle.None;
            this.rebuyChips.DataBindings.Add(new Binding("Text", this.bs, "rebuyChips", true));
            this.rebuyChips.Dock = DockStyle.Fill;
            this.rebuyChips.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rebuyChips.ForeColor = Color.WhiteSmoke;
            this.rebuyChips.Location = new Point(163, 203);
            this.rebuyChips.MaxLength = 8;
            this.rebuyChips.Name = "rebuyChips";
            this.rebuyChips.Size = new Size(74, 19);
            this.rebuyChips.TabIndex = 5;
            this.rebuyChips.Text = "9999999";
            this.rebuyChips.TextAlign = HorizontalAlignment.Right;
            this.rebuyChips.TextChanged += new System.EventHandler(this.rebuyChips_TextChanged);
            this.rebuyChips.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.rebuyChips.KeyPress += new KeyPressEventHandler(this.grid_KeyPress);
            this.addonChips.BackColor = Color.FromArgb(80, 80, 80);
            this.addonChips.BorderStyle = BorderStyle.None;
            this.addonChips.DataBindings.Add(new Binding("Text", this.bs, "addonChips", true));
            this.addonChips.Dock = DockStyle.Fill;
            this.addonChips.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.addonChips.ForeColor = Color.WhiteSmoke;
            this.addonChips.Location = new Point(163, 227);
            this.addonChips.MaxLength = 8;
            this.addonChips.Name = "addonChips";
            this.addonChips.Size = new Size(74, 19);
            this.addonChips.TabIndex = 7;
            this.addonChips.Text = "9999999";
            this.addonChips.TextAlign = HorizontalAlignment.Right;
            this.addonChips.TextChanged += new System.EventHandler(this.addonChips_TextChanged);
            this.addonChips.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.addonChips.KeyPress += new KeyPressEventHandler(this.grid_KeyPress);
            this.addonCash.BackColor = Color.FromArgb(80, 80, 80);
            this.addonCash.BorderStyle = BorderStyle.None;
            this.addonCash.DataBindings.Add(new Binding("Text", this.bs, "addonCash", true));
            this.addonCash.Dock = DockStyle.Fill;
            this.addonCash.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.addonCash.ForeColor = Color.WhiteSmoke;
            this.addonCash.Location = new Point(83, 227);
            this.addonCash.MaxLength = 8;
            this.addonCash.Name = "addonCash";
            this.addonCash.Size = new Size(74, 19);
            this.addonCash.TabIndex = 6;
            this.addonCash.Text = "9999999";
            this.addonCash.TextAlign = HorizontalAlignment.Right;
            this.addonCash.TextChanged += new System.EventHandler(this.addonCash_TextChanged);
            this.addonCash.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.addonCash.KeyPress += new KeyPressEventHandler(this.grid_KeyPress);
            this.rebuyCash.BackColor = Color.FromArgb(80, 80, 80);
            this.rebuyCash.BorderStyle = BorderStyle.None;
            this.rebuyCash.DataBindings.Add(new Binding("Text", this.bs, "rebuyCash", true));
            this.rebuyCash.Dock = DockStyle.Fill;
            this.rebuyCash.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rebuyCash.ForeColor = Color.WhiteSmoke;
            this.rebuyCash.Location = new Point(83, 203);
            this.rebuyCash.MaxLength = 8;
            this.rebuyCash.Name = "rebuyCash";
            this.rebuyCash.Size = new Size(74, 19);
            this.rebuyCash.TabIndex = 4;
            this.rebuyCash.Text = "9999999";
            this.rebuyCash.TextAlign = HorizontalAlignment.Right;
            this.rebuyCash.TextChanged += new System.EventHandler(this.rebuyCash_TextChanged);
            this.rebuyCash.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.rebuyCash.KeyPress += new KeyPressEventHandler(this.grid_KeyPress);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(3, 176);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Buyin";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Location = new Point(3, 128);
            this.label6.Name = "label6";
            this.label6.Size = new Size(74, 24);
            this.label6.TabIndex = 0;
            this.label6.Text = "Title";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.tourneyTitle.BackColor = Color.FromArgb(80, 80, 80);
            this.tourneyTitle.BorderStyle = BorderStyle.None;
            this.editTable.SetColumnSpan(this.tourneyTitle, 5);
            this.tourneyTitle.DataBindings.Add(new Binding("Text", this.bs, "title", true));
            this.tourneyTitle.Dock = DockStyle.Fill;
            this.tourneyTitle.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tourneyTitle.ForeColor = Color.WhiteSmoke;
            this.tourneyTitle.Location = new Point(83, 131);
            this.tourneyTitle.Name = "tourneyTitle";
            this.tourneyTitle.Size = new Size(753, 19);
            this.tourneyTitle.TabIndex = 1;
            this.tourneyTitle.TextChanged += new System.EventHandler(this.tourneyTitle_TextChanged);
            this.copyTourney.BackColor = Color.FromArgb(30, 30, 30);
            this.copyTourney.Dock = DockStyle.Fill;
            this.copyTourney.FlatStyle = FlatStyle.Flat;
            this.copyTourney.Location = new Point(3, 416);
            this.copyTourney.Name = "copyTourney";
            this.copyTourney.Size = new Size(74, 26);
            this.copyTourney.TabIndex = 13;
            this.copyTourney.Text = "Copy";
            this.copyTourney.UseVisualStyleBackColor = false;
            this.copyTourney.Click += new System.EventHandler(this.copyTourney_Click);
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Dock = DockStyle.Fill;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(163, 256);
            this.label10.Name = "label10";
            this.label10.Size = new Size(74, 24);
            this.label10.TabIndex = 0;
            this.label10.Text = "Blinds";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            this.panel1.BackColor = SystemColors.ActiveBorder;
            this.editTable.SetColumnSpan(this.panel1, 6);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 123);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(833, 2);
            this.panel1.TabIndex = 6;
            this.tourneyGrid.AllowUserToAddRows = false;
            this.tourneyGrid.AllowUserToDeleteRows = false;
            this.tourneyGrid.AllowUserToResizeColumns = false;
            this.tourneyGrid.AllowUserToResizeRows = false;
            this.tourneyGrid.AutoGenerateColumns = false;
            this.tourneyGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.tourneyGrid.BackgroundColor = Color.FromArgb(30, 30, 30);
            this.tourneyGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.tourneyGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle1.Font = new Font("Century Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            dataGridViewCellStyle1.ForeColor = Color.Gainsboro;
            dataGridViewCellStyle1.SelectionBackColor = Color.Maroon;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.tourneyGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tourneyGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tourneyGrid.ColumnHeadersVisible = false;
            this.tourneyGrid.Columns.AddRange(new DataGridViewColumn[] { this.titleDataGridViewTextBoxColumn2 });
            this.editTable.SetColumnSpan(this.tourneyGrid, 6);
            this.tourneyGrid.DataSource = this.bs;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(30, 30, 30);
            dataGridViewCellStyle2.Font = new Font("Century Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            dataGridViewCellStyle2.ForeColor = Color.Gainsboro;
            dataGridViewCellStyle2.SelectionBackColor = Color.Maroon;
            dataGridViewCellStyle2.SelectionForeColor = Color.Gainsboro;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.tourneyGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.tourneyGrid.Dock = DockStyle.Fill;
            this.tourneyGrid.EnableHeadersVisualStyles = false;
            this.tourneyGrid.Location = new Point(3, 27);
            this.tourneyGrid.MultiSelect = false;
            this.tourneyGrid.Name = "tourneyGrid";
            this.tourneyGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.tourneyGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.tourneyGrid.RowHeadersVisible = false;
            this.tourneyGrid.RowTemplate.DefaultCellStyle.Font = new Font("Century Gothic", 12f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            this.tourneyGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Gainsboro;
            this.tourneyGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.tourneyGrid.Size = new Size(833, 90);
            this.tourneyGrid.TabIndex = 0;
            this.tourneyGrid.SelectionChanged += new System.EventHandler(this.tourneyGrid_SelectionChanged);
            this.titleDataGridViewTextBoxColumn2.DataPropertyName = "title";
            this.titleDataGridViewTextBoxColumn2.HeaderText = "title";
            this.titleDataGridViewTextBoxColumn2.Name = "titleDataGridViewTextBoxColumn2";
            this.titleDataGridViewTextBoxColumn2.ReadOnly = true;
            this.blindsGrid.AllowUserToResizeColumns = false;
            this.blindsGrid.AllowUserToResizeRows = false;
            this.blindsGrid.AutoGenerateColumns = false;
            this.blindsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.blindsGrid.BackgroundColor = Color.FromArgb(30, 30, 30);
            this.blindsGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.blindsGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle4.Font = new Font("Century Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            dataGridViewCellStyle4.ForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionBackColor = Color.Maroon;
            dataGridViewCellStyle4.SelectionForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.blindsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.blindsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.blindsGrid.Columns.AddRange(new DataGridViewColumn[] { this.Column2, this.anteDataGridViewTextBoxColumn, this.smallDataGridViewTextBoxColumn, this.bigDataGridViewTextBoxColumn, this.timeDataGridViewTextBoxColumn, this.breakDataGridViewTextBoxColumn });
            this.editTable.SetColumnSpan(this.blindsGrid, 4);
            this.blindsGrid.DataSource = this.relation2BindingSource;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(40, 40, 40);
            dataGridViewCellStyle5.Font = new Font("Century Gothic", 9.75f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            dataGridViewCellStyle5.ForeColor = Color.Gainsboro;
            dataGridViewCellStyle5.SelectionBackColor = Color.Maroon;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.blindsGrid.DefaultCellStyle = dataGridViewCellStyle5;
            this.blindsGrid.Dock = DockStyle.Fill;
            this.blindsGrid.EnableHeadersVisualStyles = false;
            this.blindsGrid.Location = new Point(163, 283);
            this.blindsGrid.MultiSelect = false;
            this.blindsGrid.Name = "blindsGrid";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.blindsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.blindsGrid.RowHeadersVisible = false;
            this.blindsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.blindsGrid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(30, 30, 30);
            this.blindsGrid.RowTemplate.DefaultCellStyle.Font = new Font("Century Gothic", 12f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            this.blindsGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Gainsboro;
            this.blindsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Maroon;
            this.blindsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Gainsboro;
            this.blindsGrid.ScrollBars = ScrollBars.Vertical;
            this.blindsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.blindsGrid.Size = new Size(673, 91);
            this.blindsGrid.TabIndex = 12;
            this.blindsGrid.CellEndEdit += new DataGridViewCellEventHandler(this.blindsGrid_CellEndEdit);
            this.blindsGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.blindsGrid_DataBindingComplete);
            this.blindsGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.grid_EditingControlShowing);
            this.blindsGrid.UserAddedRow += new DataGridViewRowEventHandler(this.blindsGrid_UserAddedRow);
            this.blindsGrid.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.blindsGrid_UserDeletingRow);
            this.blindsGrid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.blindsGrid.KeyPress += new KeyPressEventHandler(this.grid_KeyPress);
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column2.HeaderText = "Level";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = DataGridViewTriState.False;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 36;
            this.anteDataGridViewTextBoxColumn.DataPropertyName = "ante";
            this.anteDataGridViewTextBoxColumn.HeaderText = "Ante";
            this.anteDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.anteDataGridViewTextBoxColumn.Name = "anteDataGridViewTextBoxColumn";
            this.anteDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.anteDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.smallDataGridViewTextBoxColumn.DataPropertyName = "small";
            this.smallDataGridViewTextBoxColumn.HeaderText = "Small";
            this.smallDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.smallDataGridViewTextBoxColumn.Name = "smallDataGridViewTextBoxColumn";
            this.smallDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.smallDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.bigDataGridViewTextBoxColumn.DataPropertyName = "big";
            this.bigDataGridViewTextBoxColumn.HeaderText = "Big";
            this.bigDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.bigDataGridViewTextBoxColumn.Name = "bigDataGridViewTextBoxColumn";
            this.bigDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.bigDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.timeDataGridViewTextBoxColumn.DataPropertyName = "time";
            this.timeDataGridViewTextBoxColumn.HeaderText = "Time";
            this.timeDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.timeDataGridViewTextBoxColumn.Name = "timeDataGridViewTextBoxColumn";
            this.timeDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.timeDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.breakDataGridViewTextBoxColumn.DataPropertyName = "break";
            this.breakDataGridViewTextBoxColumn.HeaderText = "Break";
            this.breakDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.breakDataGridViewTextBoxColumn.Name = "breakDataGridViewTextBoxColumn";
            this.breakDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.breakDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.relation2BindingSource.AllowNew = true;
            this.relation2BindingSource.DataMember = "Relation2";
            this.relation2BindingSource.DataSource = this.bs;
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.editTable.SetColumnSpan(this.label11, 5);
            this.label11.Dock = DockStyle.Fill;
            this.label11.Font = new Font("Microsoft Sans Serif", 9.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(394, 24);
            this.label11.TabIndex = 0;
            this.label11.Text = "Tournaments";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            this.buyinCash.BackColor = Color.FromArgb(80, 80, 80);
            this.buyinCash.BorderStyle = BorderStyle.None;
            this.buyinCash.DataBindings.Add(new Binding("Text", this.bs, "buyinCash", true));
            this.buyinCash.Dock = DockStyle.Fill;
            this.buyinCash.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buyinCash.ForeColor = Color.WhiteSmoke;
            this.buyinCash.Location = new Point(83, 179);
            this.buyinCash.MaxLength = 8;
            this.buyinCash.Name = "buyinCash";
            this.buyinCash.Size = new Size(74, 19);
            this.buyinCash.TabIndex = 2;
            this.buyinCash.Text = "9999999";
            this.buyinCash.TextAlign = HorizontalAlignment.Right;
            this.buyinCash.TextChanged += new System.EventHandler(this.buyinCash_TextChanged);
            this.buyinCash.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.buyinCash.KeyPress += new KeyPressEventHandler(this.grid_KeyPress);
            this.payoutGrid.AllowUserToResizeColumns = false;
            this.payoutGrid.AllowUserToResizeRows = false;
            this.payoutGrid.AutoGenerateColumns = false;
            this.payoutGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.payoutGrid.BackgroundColor = Color.FromArgb(30, 30, 30);
            this.payoutGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.payoutGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle8.Font = new Font("Century Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            dataGridViewCellStyle8.ForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle8.SelectionBackColor = Color.Maroon;
            dataGridViewCellStyle8.SelectionForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.payoutGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.payoutGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.payoutGrid.Columns.AddRange(new DataGridViewColumn[] { this.Rank, this.shareDataGridViewTextBoxColumn, this.Column1 });
            this.editTable.SetColumnSpan(this.payoutGrid, 2);
            this.payoutGrid.DataSource = this.relation1BindingSource;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(30, 30, 30);
            dataGridViewCellStyle9.Font = new Font("Century Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            dataGridViewCellStyle9.ForeColor = Color.Gainsboro;
            dataGridViewCellStyle9.SelectionBackColor = Color.Maroon;
            dataGridViewCellStyle9.SelectionForeColor = Color.Gainsboro;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            this.payoutGrid.DefaultCellStyle = dataGridViewCellStyle9;
            this.payoutGrid.Dock = DockStyle.Fill;
            this.payoutGrid.EnableHeadersVisualStyles = false;
            this.payoutGrid.Location = new Point(3, 283);
            this.payoutGrid.MultiSelect = false;
            this.payoutGrid.Name = "payoutGrid";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.payoutGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.payoutGrid.RowHeadersVisible = false;
            dataGridViewCellStyle17.SelectionBackColor = Color.Maroon;
            this.payoutGrid.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.payoutGrid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(30, 30, 30);
            this.payoutGrid.RowTemplate.DefaultCellStyle.Font = new Font("Century Gothic", 12f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            this.payoutGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Gainsboro;
            this.payoutGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Maroon;
            this.payoutGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Gainsboro;
            this.payoutGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.payoutGrid.Size = new Size(154, 91);
            this.payoutGrid.TabIndex = 11;
            this.payoutGrid.CellEndEdit += new DataGridViewCellEventHandler(this.payoutGrid_CellEndEdit);
            this.payoutGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.payoutGrid_DataBindingComplete);
            this.payoutGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.grid_EditingControlShowing);
            this.payoutGrid.UserAddedRow += new DataGridViewRowEventHandler(this.payoutGrid_UserAddedRow);
            this.payoutGrid.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.payoutGrid_UserDeletingRow);
            this.payoutGrid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.payoutGrid.KeyPress += new KeyPressEventHandler(this.grid_KeyPress);
            this.Rank.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Rank.DefaultCellStyle = dataGridViewCellStyle18;
            this.Rank.HeaderText = "Rank";
            this.Rank.Name = "Rank";
            this.Rank.ReadOnly = true;
            this.Rank.Resizable = DataGridViewTriState.False;
            this.Rank.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Rank.Width = 36;
            this.shareDataGridViewTextBoxColumn.DataPropertyName = "share";
            this.shareDataGridViewTextBoxColumn.HeaderText = "";
            this.shareDataGridViewTextBoxColumn.Name = "shareDataGridViewTextBoxColumn";
            this.shareDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.shareDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle19;
            this.Column1.HeaderText = "Share";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.False;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 44;
            this.relation1BindingSource.DataMember = "Relation1";
            this.relation1BindingSource.DataSource = this.bs;
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Dock = DockStyle.Fill;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(3, 256);
            this.label9.Name = "label9";
            this.label9.Size = new Size(74, 24);
            this.label9.TabIndex = 0;
            this.label9.Text = "Payout";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Dock = DockStyle.Fill;
            this.label8.Location = new Point(243, 176);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 24);
            this.label8.TabIndex = 0;
            this.label8.Text = "Cash Added";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Dock = DockStyle.Fill;
            this.label7.Location = new Point(243, 200);
            this.label7.Name = "label7";
            this.label7.Size = new Size(74, 24);
            this.label7.TabIndex = 0;
            this.label7.Text = "Currency";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            this.cashAdded.BackColor = Color.FromArgb(80, 80, 80);
            this.cashAdded.BorderStyle = BorderStyle.None;
            this.cashAdded.DataBindings.Add(new Binding("Text", this.bs, "cashAdded", true));
            this.cashAdded.Dock = DockStyle.Fill;
            this.cashAdded.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cashAdded.ForeColor = Color.WhiteSmoke;
            this.cashAdded.Location = new Point(323, 179);
            this.cashAdded.MaxLength = 8;
            this.cashAdded.Name = "cashAdded";
            this.cashAdded.Size = new Size(74, 19);
            this.cashAdded.TabIndex = 8;
            this.cashAdded.Text = "9999999";
            this.cashAdded.TextAlign = HorizontalAlignment.Right;
            this.cashAdded.TextChanged += new System.EventHandler(this.cashAdded_TextChanged);
            this.cashAdded.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.cashAdded.KeyPress += new KeyPressEventHandler(this.grid_KeyPress);
            this.currency.BackColor = Color.FromArgb(80, 80, 80);
            this.currency.BorderStyle = BorderStyle.None;
            this.currency.DataBindings.Add(new Binding("Text", this.bs, "currency", true));
            this.currency.Dock = DockStyle.Fill;
            this.currency.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.currency.ForeColor = Color.WhiteSmoke;
            this.currency.Location = new Point(323, 203);
            this.currency.MaxLength = 8;
            this.currency.Name = "currency";
            this.currency.Size = new Size(74, 19);
            this.currency.TabIndex = 9;
            this.currency.Text = "9999999";
            this.currency.TextAlign = HorizontalAlignment.Right;
            this.usePoints.AutoSize = true;
            this.usePoints.BackColor = Color.Transparent;
            this.usePoints.Checked = true;
            this.usePoints.CheckState = CheckState.Checked;
            this.editTable.SetColumnSpan(this.usePoints, 2);
            this.usePoints.DataBindings.Add(new Binding("Checked", this.bs, "points", true));
            this.usePoints.Dock = DockStyle.Fill;
            this.usePoints.Location = new Point(243, 227);
            this.usePoints.Name = "usePoints";
            this.usePoints.RightToLeft = RightToLeft.Yes;
            this.usePoints.Size = new Size(154, 18);
            this.usePoints.TabIndex = 10;
            this.usePoints.Text = "Use Points";
            this.usePoints.UseVisualStyleBackColor = false;
            this.usePoints.CheckedChanged += new System.EventHandler(this.usePoints_CheckedChanged);
            this.totalPayout.AutoSize = true;
            this.totalPayout.BackColor = Color.Transparent;
            this.editTable.SetColumnSpan(this.totalPayout, 2);
            this.totalPayout.Dock = DockStyle.Fill;
            this.totalPayout.Font = new Font("Century Gothic", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.totalPayout.Location = new Point(3, 377);
            this.totalPayout.Name = "totalPayout";
            this.totalPayout.Size = new Size(154, 28);
            this.totalPayout.TabIndex = 103;
            this.totalPayout.Text = "Total: 100 %";
            this.totalPayout.TextAlign = ContentAlignment.MiddleCenter;
            this.panel3.BackColor = SystemColors.ActiveBorder;
            this.editTable.SetColumnSpan(this.panel3, 6);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 408);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(833, 2);
            this.panel3.TabIndex = 6;
            this.deleteTourney.BackColor = Color.FromArgb(30, 30, 30);
            this.deleteTourney.FlatStyle = FlatStyle.Flat;
            this.deleteTourney.Location = new Point(83, 416);
            this.deleteTourney.Name = "deleteTourney";
            this.deleteTourney.Size = new Size(74, 26);
            this.deleteTourney.TabIndex = 107;
            this.deleteTourney.Text = "Delete";
            this.deleteTourney.UseVisualStyleBackColor = false;
            this.deleteTourney.Click += new System.EventHandler(this.deleteTourney_Click);
            this.deleteLevel.BackColor = Color.FromArgb(30, 30, 30);
            this.deleteLevel.Dock = DockStyle.Fill;
            this.deleteLevel.FlatStyle = FlatStyle.Flat;
            this.deleteLevel.Location = new Point(163, 380);
            this.deleteLevel.Name = "deleteLevel";
            this.deleteLevel.Size = new Size(74, 22);
            this.deleteLevel.TabIndex = 108;
            this.deleteLevel.Text = "Delete";
            this.deleteLevel.UseVisualStyleBackColor = false;
            this.deleteLevel.Click += new System.EventHandler(this.deleteLevel_Click);
            this.insertLevel.BackColor = Color.FromArgb(30, 30, 30);
            this.insertLevel.Dock = DockStyle.Fill;
            this.insertLevel.FlatStyle = FlatStyle.Flat;
            this.insertLevel.Location = new Point(243, 380);
            this.insertLevel.Name = "insertLevel";
            this.insertLevel.Size = new Size(74, 22);
            this.insertLevel.TabIndex = 108;
            this.insertLevel.Text = "Insert";
            this.insertLevel.UseVisualStyleBackColor = false;
            this.insertLevel.Click += new System.EventHandler(this.insertLevel_Click);
            this.share.DataPropertyName = "share";
            this.share.HeaderText = "share";
            this.share.MaxInputLength = 5;
            this.share.Name = "share";
            this.share.Width = 104;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = Color.Black;
            base.Controls.Add(this.editTable);
            base.DoubleBuffered = true;
            base.ForeColor = Color.Gainsboro;
            base.MinimumSize = new Size(400, 400);
            base.Name = "TourneyEditor";
            base.Size = new Size(839, 445);
            base.Load += new System.EventHandler(this.TourneyEditor_Load);
            this.editTable.ResumeLayout(false);
            this.editTable.PerformLayout();
            ((ISupportInitialize)(this.bs)).EndInit();
            ((ISupportInitialize)(this.ds)).EndInit();
            ((ISupportInitialize)(this.dataTable5)).EndInit();
            ((ISupportInitialize)(this.dataTable6)).EndInit();
            ((ISupportInitialize)(this.dataTable7)).EndInit();
            ((ISupportInitialize)(this.tourneyGrid)).EndInit();
            ((ISupportInitialize)(this.blindsGrid)).EndInit();
            ((ISupportInitialize)(this.relation2BindingSource)).EndInit();
            ((ISupportInitialize)(this.payoutGrid)).EndInit();
            ((ISupportInitialize)(this.relation1BindingSource)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Refreshes the payout grid from its rows: it sets editability, writes rank and unit into
        /// each row and shows the total beneath, green when percent shares make exactly 100 and red
        /// otherwise.
        /// </summary>
        private void payoutGridUpdate()
        {
            int row;
            int totalP = 0;
            string percent;

            // Positions 0 to 11 are the built-in structures, so their shares cannot be edited and
            // their places cannot be deleted.
            if (bs.Position > 11)
            {
                payoutGrid.Columns[1].ReadOnly = false;
                // Mono's Delete key never raises UserDeletingRow, so the last place is kept here.
                payoutGrid.AllowUserToDeleteRows = payoutGrid.RowCount > 2;
            }
            else
            {
                payoutGrid.Columns[1].ReadOnly = true;
                payoutGrid.AllowUserToDeleteRows = false;
            }

            if (usePoints.Checked)
            {
                percent = "Points";
            }
            else
            {
                percent = "%";
            }

            // Count-1 leaves out the new-row line. Shares 50, 30 and 20 in percent mode give
            // "Total: 100 %".
            for (row = 0; row < payoutGrid.Rows.Count-1; row++)
            {
                payoutGrid.Rows[row].Cells[0].Value = row + 1;
                payoutGrid.Rows[row].Cells[2].Value = percent;
                totalP = totalP + System.Convert.ToInt32(payoutGrid.Rows[row].Cells[1].Value);
            }

            totalPayout.Text = "Total: "+ totalP.ToString() +" " + percent;
            totalPayout.ForeColor = System.Drawing.Color.Gainsboro;
            // In points mode the total stays gray, because points have no target sum.
            if (!usePoints.Checked)
            {
                if (totalP == 100)
                {
                    totalPayout.ForeColor = System.Drawing.Color.LawnGreen;
                }
                else
                {
                    totalPayout.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Numbers the levels from 1, then opens columns 1 to 5 for editing only on structures at
        /// positions above 11, with deletion allowed while more than one level stays.
        /// </summary>
        private void blindsGridUpdate()
        {
            int row;

            for (row = 0; row < blindsGrid.Rows.Count-1; row++)
            {
                blindsGrid.Rows[row].Cells[0].Value = row + 1;
            }

            if (bs.Position > 11)
            {
                blindsGrid.Columns[1].ReadOnly = false;
                blindsGrid.Columns[2].ReadOnly = false;
                blindsGrid.Columns[3].ReadOnly = false;
                blindsGrid.Columns[4].ReadOnly = false;
                blindsGrid.Columns[5].ReadOnly = false;
                // Mono's Delete key never raises UserDeletingRow, so the last level is kept here.
                blindsGrid.AllowUserToDeleteRows = blindsGrid.RowCount > 2;
            }
            else
            {
                blindsGrid.Columns[1].ReadOnly = true;
                blindsGrid.Columns[2].ReadOnly = true;
                blindsGrid.Columns[3].ReadOnly = true;
                blindsGrid.Columns[4].ReadOnly = true;
                blindsGrid.Columns[5].ReadOnly = true;
                blindsGrid.AllowUserToDeleteRows = false;
            }
        }

        /// <summary>
        /// Builds the default data: twelve tourneys, whose auto-increment ids 0 to 11 are assumed
        /// by the pid values below, plus payouts and a 16-level blind schedule for each.
        /// </summary>
        private void newDataSet()
        {
            int i, j;
            String title_text = "Cash Game";

            // The cash game row is id 0: percent mode, 10 cash and 1500 chips for buyin, rebuy and
            // addon alike.
            ds.Tables["tourneys"].Rows.Add(new object[] { null, title_text, "$", false, "10", "1500", "10", "1500", "10", "1500", "0" });

            for (j = 1; j < 11; j++)
            {
                int m, n;
                // Gives the player range of tier j: j = 1 gives 1 - 10, and j = 10 gives 91 - 100.
                n = (j - 1) * 10 + 10; m = (j - 1) * 10 + 1;
                title_text = "ELLERA Tournament  ( " + m.ToString() + " - " + n.ToString() + " Players )";
                ds.Tables["tourneys"].Rows.Add(new object[] { null, title_text, "$", 1, "0", "5000", "0", "5000", "0", "5000", "0" });
            }

            title_text = "ELLERA Tournament  ( 100+ Players )";
            ds.Tables["tourneys"].Rows.Add(new object[] { null, title_text, "$", 1, "0", "5000", "0", "5000", "0", "5000", "0" });

            // Payout of tourney 0: 50, 30 and 20 percent.
            ds.Tables["payout"].Rows.Add(new object[] { null, "0", "50" });
            ds.Tables["payout"].Rows.Add(new object[] { null, "0", "30" });
            ds.Tables["payout"].Rows.Add(new object[] { null, "0", "20" });

            for (i = 1; i < 12; i++)
            {
               //payout
                for (j = 10; j > 0; j--)
                {
                    // Tourney i pays ten places with shares j*5*i for j from 10 down to 1, so
                    // tourney 1 pays 50, 45 and so on down to 5, and tourney 2 pays double that.
                    ds.Tables["payout"].Rows.Add(new object[] { null, i, (j * 5 * i) });
                }
            }
                // blinds
               for (i = 0; i < 12; i++)
                {
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "25", "50", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "50", "100", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "100", "200", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "200", "400", "20", "10" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "400", "800", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "600", "1200", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "800", "1600", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "1200", "2400", "20", "10" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "1500", "3000", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "3000", "6000", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "5000", "10000", "20", "10" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "10000", "20000", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "20000", "40000", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "50000", "100000", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "100000", "200000", "20", "0" });
                ds.Tables["blinds"].Rows.Add(new object[] { null, i, "0", "200000", "400000", "20", "0" });
            }
        }

        void TourneyEditor_Load(object sender, EventArgs e)
        {
            // The file sits in an ELLERA folder under the user's documents folder.
            string priv_dir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Mono on Linux takes "\" as part of a file name, so folders are joined portably.
            priv_dir = System.IO.Path.Combine(priv_dir, "ELLERA");
            _filename = System.IO.Path.Combine(priv_dir, "ELLERA.xml");
            // PLay writes the file here, and nothing else makes the folder on a new machine.
            System.IO.Directory.CreateDirectory(priv_dir);

            if (System.IO.File.Exists(_filename))
            {
                // ReadXml fills the tables built by InitializeComponent, so the stored rows take
                // the typed columns and relations from that schema.
                ds.ReadXml(_filename);
            }
            else 
            {
                newDataSet();
            }
            // Mono keeps the relation sources on an empty list until they are reset, matches grid
            // columns only on a new bind, and raises DataBindingComplete only then.
            bs.ResetBindings(true);
            payoutGrid.DataSource = null;
            blindsGrid.DataSource = null;
            payoutGrid.DataSource = relation1BindingSource;
            blindsGrid.DataSource = relation2BindingSource;
            payoutGridUpdate();
            blindsGridUpdate();
            editTable.Dock = DockStyle.Fill;
            editTable.Visible = true;
        }

        void payoutGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            payoutGridUpdate();
        }

        /// <summary>
        /// The added row sits just above the new-row line at RowCount-2 and takes its one-based
        /// rank: with four places the rows count 5, and row 3 gets rank 4.
        /// </summary>
        void payoutGrid_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            payoutGrid.Rows[payoutGrid.RowCount - 2].Cells[0].Value = payoutGrid.RowCount - 1;
        }

        /// <summary>
        /// Mono adds a row to the data as soon as its new-row line is entered, and throws or adds
        /// more rows when the line is left again. So the line goes before Mono acts on it, and a
        /// committed row takes its place with a fresh line below, which the UserAddedRow handler
        /// fills as .NET does at the first keystroke. The grid's Tag holds that row until something
        /// is typed into it, and a row before it that nothing was typed into goes.
        /// </summary>
        private void newRow(DataGridView grid, BindingSource source, DataGridViewCellEventArgs e, DataGridViewRowEventHandler added)
        {
            if (e.RowIndex == grid.NewRowIndex)
            {
                // The earlier untyped row is kept here before Tag is overwritten, so it can be
                // deleted after the new row exists.
                DataRowView untyped = (DataRowView)grid.Tag;
                // Removing the new-row line first stops Mono from acting on it while the data row
                // is added.
                grid.AllowUserToAddRows = false;
                source.AddNew();
                // Moving to the last item makes Current the row just added, which Tag then holds.
                source.Position = source.Count - 1;
                // Mono's grid would show the committed row a second time.
                source.RaiseListChangedEvents = false;
                source.EndEdit();
                source.RaiseListChangedEvents = true;
                grid.Tag = source.Current;
                grid.AllowUserToAddRows = true;
                // The grid's own UserAddedRow handler numbers the row and, for blinds, fills its
                // values with zeros.
                added(grid, new DataGridViewRowEventArgs(grid.CurrentRow));
                // The total and numbers were last worked out while the line was gone.
                payoutGridUpdate();
                blindsGridUpdate();
                // Mono would add a row again if the grid's rows changed before it is done.
                if (untyped != null)
                {
                    BeginInvoke((MethodInvoker)delegate { untyped.Delete(); });
                }
            }
        }

        /// <summary>
        /// Once the current cell or the focus has left the row that newRow added and nothing was
        /// typed into it, the row goes again.
        /// </summary>
        private void dropUntyped(DataGridView grid)
        {
            // Deferred, so that CurrentRow and ContainsFocus show where the cell or focus ended
            // up. The row goes once the current cell is on another row or the grid has lost focus,
            // and the current cell moves up first if it is still on that row.
            BeginInvoke((MethodInvoker)delegate
            {
                if (grid.Tag != null && (grid.CurrentRow.DataBoundItem != grid.Tag || !grid.ContainsFocus))
                {
                    if (grid.CurrentRow.DataBoundItem == grid.Tag)
                    {
                        leaveLastRow(grid);
                    }
                    ((DataRowView)grid.Tag).Delete();
                    grid.Tag = null;
                }
            });
        }

        /// <summary>
        /// Fewer than three rows means one place plus the new-row line, so deleting would leave no
        /// place.
        /// </summary>
        private void payoutGrid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (payoutGrid.RowCount < 3)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// An emptied share becomes "0", so the total and Payout have a number to parse.
        /// </summary>
        private void payoutGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (payoutGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == String.Empty)
            {
                payoutGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
            }
            // Mono raises DataBindingComplete only on a new bind, so the total follows each edit.
            payoutGridUpdate();
        }

        void blindsGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            blindsGridUpdate();
        }
        /// <summary>
        /// Numbers the added level like payoutGrid_UserAddedRow does and sets ante, blinds, time
        /// and break to "0", so no level has an empty cell.
        /// </summary>
        void blindsGrid_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            int i;
            int rows = blindsGrid.RowCount;

            blindsGrid.Rows[rows - 2].Cells[0].Value = rows - 1;

            for (i = 1; i < blindsGrid.ColumnCount; i++)
            {
                blindsGrid.Rows[rows - 2].Cells[i].Value = "0";
            }
        }

        /// <summary>
        /// Keeps at least one level, using the same count as payoutGrid_UserDeletingRow.
        /// </summary>
        void blindsGrid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (blindsGrid.RowCount < 3)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// An emptied blinds cell becomes "0", so Ante, Blinds, Time and Break have a value to
        /// read.
        /// </summary>
        void blindsGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (blindsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == String.Empty)
            {
                blindsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
            }
        }

        /// <summary>
        /// Set by grid_KeyDown and read by the grid_KeyPress raised for the same keystroke.
        /// </summary>
        private bool fIsNonNumeric = false;
        /// <summary>
        /// Top-row digits, keypad digits and Backspace pass, and any other key marks the keystroke
        /// as non-numeric. Keys such as arrows or Delete raise no KeyPress, so the block in
        /// grid_KeyPress does not touch them.
        /// </summary>
        void grid_KeyDown(object sender, KeyEventArgs e)
        {
            fIsNonNumeric = false;

            // allow only to enter numbers

            if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
            {
                if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
                {
                    if (e.KeyCode != Keys.Back)
                    {
                        fIsNonNumeric = true;
                    }
                }
            }
            // With Shift alone held, a digit key types a symbol, so it is rejected too.
            if (ModifierKeys == Keys.Shift)
            {
                fIsNonNumeric = true;
            }
        }
        /// <summary>
        /// Swallows the character of a keystroke that grid_KeyDown marked.
        /// </summary>
        void grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (fIsNonNumeric == true)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A cell's editing TextBox does not pass its keys to the grid's handlers, so the digit
        /// filter is hooked onto it each time it appears; removing first stops a second
        /// subscription when the grid reuses the same box.
        /// </summary>
        void grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (EventKeyDown == null)
            {
                EventKeyDown = new KeyEventHandler(grid_KeyDown);
            }

            if (EventKeyPress == null)
            {
                EventKeyPress = new KeyPressEventHandler(grid_KeyPress);
            }

            e.Control.KeyDown -= EventKeyDown;
            e.Control.KeyPress -= EventKeyPress;
            e.Control.KeyDown += EventKeyDown;
            e.Control.KeyPress += EventKeyPress;
        }

        /// <summary>
        /// An emptied title becomes "Tournament". Setting Text raises TextChanged once more, and
        /// the check then finds text and stops.
        /// </summary>
        void tourneyTitle_TextChanged(object sender, EventArgs e)
        {
            if (tourneyTitle.Text == String.Empty)
            {
                tourneyTitle.Text = "Tournament";
            }
        }
        /// <summary>
        /// This handler and the five below put "0" in an emptied box, so the numeric properties and
        /// copyTourney can parse it.
        /// </summary>
        void cashAdded_TextChanged(object sender, EventArgs e)
        {
            if (cashAdded.Text == String.Empty)
            {
                cashAdded.Text = "0";
            }
        }
        void buyinCash_TextChanged(object sender, EventArgs e)
        {
            if (buyinCash.Text == String.Empty)
            {
                buyinCash.Text = "0";
            }
        }
        void buyinChips_TextChanged(object sender, EventArgs e)
        {
            if (buyinChips.Text == String.Empty)
            {
                buyinChips.Text = "0";
            }
        }
        void rebuyCash_TextChanged(object sender, EventArgs e)
        {
            if (rebuyCash.Text == String.Empty)
            {
                rebuyCash.Text = "0";
            }
        }
        void rebuyChips_TextChanged(object sender, EventArgs e)
        {
            if (rebuyChips.Text == String.Empty)
            {
                rebuyChips.Text = "0";
            }
        }
        void addonCash_TextChanged(object sender, EventArgs e)
        {
            if (addonCash.Text == String.Empty)
            {
                addonCash.Text = "0";
            }
        }
        void addonChips_TextChanged(object sender, EventArgs e)
        {
            if (addonChips.Text == String.Empty)
            {
                addonChips.Text = "0";
            }
        }

        /// <summary>
        /// Appends a copy of the current tourney titled "Copy of ..." along with its payout and
        /// blinds rows, then selects it. Its position is above 11, so the copy can be edited.
        /// </summary>
        void copyTourney_Click(object sender, EventArgs e)
        {
            int i, row;

            // The values come from the bound boxes, so they are whatever the selected tourney
            // shows now.
            ds.Tables["tourneys"].Rows.Add(new object[] { null, "Copy of " + tourneyTitle.Text, currency.Text, usePoints.Checked, System.Convert.ToInt32(buyinCash.Text), System.Convert.ToInt32(buyinChips.Text),System.Convert.ToInt32(rebuyCash.Text), System.Convert.ToInt32(rebuyChips.Text), System.Convert.ToInt32(addonCash.Text), System.Convert.ToInt32(addonChips.Text), System.Convert.ToInt32(cashAdded.Text) });

            // copy both payout and blinds

            for (i = 0; i < payoutGrid.Rows.Count-1; i++)
            {
                // The last tourneys row is the one just added, and its auto-increment id in column
                // 0 becomes the pid of each copied row.
                ds.Tables["payout"].Rows.Add(new object[] { null, ds.Tables["tourneys"].Rows[ds.Tables["tourneys"].Rows.Count - 1][0], payoutGrid.Rows[i].Cells[1].Value });
            }

            // Count-1 leaves out the new-row line, so only real levels are copied.
            for (row = 0; row < blindsGrid.Rows.Count-1; row++)
            {
                ds.Tables["blinds"].Rows.Add(new object[] { null, ds.Tables["tourneys"].Rows[ds.Tables["tourneys"].Rows.Count - 1][0], blindsGrid.Rows[row].Cells[1].Value, blindsGrid.Rows[row].Cells[2].Value, blindsGrid.Rows[row].Cells[3].Value, blindsGrid.Rows[row].Cells[4].Value, blindsGrid.Rows[row].Cells[5].Value });
            }

            bs.MoveLast();
        }
        
        void deleteTourney_Click(object sender, EventArgs e)
        {
            // Built-in structures cannot be deleted. The constraints' cascade removes the tourney's
            // payout and blinds rows with it.
            if (tourneyGrid.CurrentRow.Index > 11)
            {
                // Mono removes only the grid's row, not the data, so it goes through the source.
                bs.RemoveCurrent();
            }
        }

        /// <summary>
        /// The field boxes accept input only for structures above position 11, then both grids are
        /// refreshed for the newly selected tourney.
        /// </summary>
        void tourneyGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (tourneyGrid.CurrentRow.Index > 11)
            {
                tourneyTitle.Enabled = true;
                buyinCash.Enabled = true;
                buyinChips.Enabled = true;
                rebuyCash.Enabled = true;
                rebuyChips.Enabled = true;
                addonCash.Enabled = true;
                addonChips.Enabled = true;
                usePoints.Enabled = true;
                cashAdded.Enabled = true;
                currency.Enabled = true;
            }
            else
            {
                tourneyTitle.Enabled = false;
                buyinCash.Enabled = false;
                buyinChips.Enabled = false;
                rebuyCash.Enabled = false;
                rebuyChips.Enabled = false;
                addonCash.Enabled = false;
                addonChips.Enabled = false;
                usePoints.Enabled = false;
                cashAdded.Enabled = false;
                currency.Enabled = false;
            }
            // Mono raises no DataBindingComplete when the child lists follow the selection.
            payoutGridUpdate();
            blindsGridUpdate();
        }

        /// <summary>
        /// Points mode pays points, not money, so the currency box is locked and the payout labels
        /// switch unit.
        /// </summary>
        void usePoints_CheckedChanged(object sender, EventArgs e)
        {
            if (usePoints.Checked == true)
            {
                currency.Enabled = false;
            }
            else
            {
                currency.Enabled = true;
            }

            payoutGridUpdate();
        }

        /// <summary>
        /// Saves all three tables before the control hides and sets its Tag to "Done", so the file
        /// holds the values the public members report from then on.
        /// </summary>
        void playTourney_Click(object sender, EventArgs e)
        {
            ds.WriteXml(_filename);
            this.Tag = "Done";
            this.Visible = false;
        }

        /// <summary>
        /// Mono moves the current cell onto the new-row line when the last row under it is removed,
        /// which would add a row there in the middle of the removal. So before the last row goes the
        /// current cell moves up, and the row stays selected for the Delete key.
        /// </summary>
        private void leaveLastRow(DataGridView grid)
        {
            // RowCount-2 is the last real row above the new-row line. With 3 levels RowCount is 4
            // and last is 2: the current cell moves to row 1, column 1, and row 2 stays selected.
            // With a single row nothing moves.
            int last = grid.RowCount - 2;
            if (last > 0 && grid.CurrentCell != null && grid.CurrentCell.RowIndex == last)
            {
                grid.CurrentCell = grid.Rows[last - 1].Cells[1];
                grid.ClearSelection();
                grid.Rows[last].Selected = true;
            }
        }

        private void deleteLevel_Click(object sender, EventArgs e)
        {
            // Only levels of structures the user made can be removed, and one level always stays.
            if (tourneyGrid.CurrentRow.Index > 11 && blindsGrid.RowCount > 2)
            {
                blindsGrid.AllowUserToDeleteRows = false; // turn off this trigger

                // Mono removes only the grid's row, not the data, so it goes through the source.
                int level = blindsGrid.CurrentRow.Index;
                leaveLastRow(blindsGrid);
                relation2BindingSource.RemoveAt(level);

                // Deletion is turned back on here, and blindsGridUpdate below then sets it from
                // the level count.
                blindsGrid.AllowUserToDeleteRows = true; // turn it back on

                blindsGridUpdate();
            }
        }

        private void insertLevel_Click(object sender, EventArgs e)
        {
            if (tourneyGrid.CurrentRow.Index > 11)
            {
                int col, row;
                // The level at the current row is where the blank level ends up.
                int newlevel = blindsGrid.CurrentRow.Index;

                // Rows are never reordered in the bound view. A blank row is appended, then each
                // level from the end back to newlevel + 1 takes the values of the one above. With
                // levels A, B, C and B current, B and C move down one place and index 1 becomes
                // the zeroed new level.
                // Mono places a row from AddNew before the new-row line and never commits it, so the
                // row goes to the table for the current tourney.
                ds.Tables["blinds"].Rows.Add(new object[] { null, ((DataRowView)bs.Current)["id"], 0, 0, 0, 0, 0 });

                // Count already includes the appended row, so the first copy moves the old last
                // level into it.
                for (row = relation2BindingSource.Count - 1; row > newlevel; row--)
                {
                    for (col = 1; col < 6; col++)
                    {
                        blindsGrid.Rows[row].Cells[col].Value = blindsGrid.Rows[row - 1].Cells[col].Value;
                    }
                }
                // zero new row
                for (col = 1; col < 6; col++)
                {
                    blindsGrid.Rows[newlevel].Cells[col].Value = 0;
                }
                // Selects the new zeroed level so it is the one the user edits next.
                relation2BindingSource.Position = newlevel;
                blindsGridUpdate();
            }
        }
    }
}

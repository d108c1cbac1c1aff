namespace PellettiMies
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.valilehdet = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSahkoMuuta = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.dateTimeSahkoLoppu = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.dateTimeSahkoAlku = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dateTimeSahko = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLampotila = new System.Windows.Forms.TextBox();
            this.btnSahkoPoista = new System.Windows.Forms.Button();
            this.btnSahkoTallenna = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLukema = new System.Windows.Forms.TextBox();
            this.lstSahko = new System.Windows.Forms.ListView();
            this.lukemaID = new System.Windows.Forms.ColumnHeader();
            this.lukema = new System.Windows.Forms.ColumnHeader();
            this.lampotila = new System.Windows.Forms.ColumnHeader();
            this.pvmSahko = new System.Windows.Forms.ColumnHeader();
            this.kulutus = new System.Windows.Forms.ColumnHeader();
            this.sahkoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsSahko = new PellettiMies.dsSahko();
            this.tabPelletti = new System.Windows.Forms.TabPage();
            this.lblKokonaismaara = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lstPellettinakyma = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.pvm = new System.Windows.Forms.ColumnHeader();
            this.pellettimaara = new System.Windows.Forms.ColumnHeader();
            this.varastotapahtuma = new System.Windows.Forms.ColumnHeader();
            this.pellettivarastoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPelletti = new PellettiMies.dsPelletti();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnMuuta = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimeLopetusPvm = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.datetimeAloituspvm = new System.Windows.Forms.DateTimePicker();
            this.btnPoista = new System.Windows.Forms.Button();
            this.btnTallenna = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkVarastotapahtuma = new System.Windows.Forms.CheckBox();
            this.txtPellettiHinta = new System.Windows.Forms.TextBox();
            this.radioLisays = new System.Windows.Forms.RadioButton();
            this.radioPoisto = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPellettimaara = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.datetimePelletti = new System.Windows.Forms.DateTimePicker();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnVaihdavuosi = new System.Windows.Forms.Button();
            this.lstRaportti = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbVuosivali = new System.Windows.Forms.ComboBox();
            this.pellettivarastoTableAdapter = new PellettiMies.dsPellettiTableAdapters.PellettivarastoTableAdapter();
            this.dsPelletti1 = new PellettiMies.dsPelletti();
            this.sahkokulutusTableAdapter = new PellettiMies.dsSahkoTableAdapters.SahkokulutusTableAdapter();
            this.valilehdet.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sahkoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSahko)).BeginInit();
            this.tabPelletti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pellettivarastoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPelletti)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPelletti1)).BeginInit();
            this.SuspendLayout();
            // 
            // valilehdet
            // 
            this.valilehdet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.valilehdet.Controls.Add(this.tabPage2);
            this.valilehdet.Controls.Add(this.tabPelletti);
            this.valilehdet.Controls.Add(this.tabPage1);
            this.valilehdet.Location = new System.Drawing.Point(-1, 1);
            this.valilehdet.Name = "valilehdet";
            this.valilehdet.SelectedIndex = 0;
            this.valilehdet.Size = new System.Drawing.Size(544, 424);
            this.valilehdet.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add(this.pictureBox1);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.dateTimeSahko);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.txtLampotila);
            this.tabPage2.Controls.Add(this.btnSahkoPoista);
            this.tabPage2.Controls.Add(this.btnSahkoTallenna);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.txtLukema);
            this.tabPage2.Controls.Add(this.lstSahko);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(536, 398);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sähkö";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(22, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 121);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSahkoMuuta);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.dateTimeSahkoLoppu);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.dateTimeSahkoAlku);
            this.groupBox3.Location = new System.Drawing.Point(3, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(509, 77);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tapahtumanäytön asetukset";
            // 
            // btnSahkoMuuta
            // 
            this.btnSahkoMuuta.Location = new System.Drawing.Point(383, 34);
            this.btnSahkoMuuta.Name = "btnSahkoMuuta";
            this.btnSahkoMuuta.Size = new System.Drawing.Size(109, 27);
            this.btnSahkoMuuta.TabIndex = 8;
            this.btnSahkoMuuta.Text = "Muuta aikaväliä";
            this.btnSahkoMuuta.UseVisualStyleBackColor = true;
            this.btnSahkoMuuta.Click += new System.EventHandler(this.btnSahkoMuuta_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(217, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(134, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Viimeinen näytettävä päivä";
            // 
            // dateTimeSahkoLoppu
            // 
            this.dateTimeSahkoLoppu.Location = new System.Drawing.Point(217, 40);
            this.dateTimeSahkoLoppu.Name = "dateTimeSahkoLoppu";
            this.dateTimeSahkoLoppu.Size = new System.Drawing.Size(134, 20);
            this.dateTimeSahkoLoppu.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(151, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Ensimmäinen näytettävä päivä";
            // 
            // dateTimeSahkoAlku
            // 
            this.dateTimeSahkoAlku.Location = new System.Drawing.Point(16, 40);
            this.dateTimeSahkoAlku.Name = "dateTimeSahkoAlku";
            this.dateTimeSahkoAlku.Size = new System.Drawing.Size(151, 20);
            this.dateTimeSahkoAlku.TabIndex = 6;
            this.dateTimeSahkoAlku.Value = new System.DateTime(2006, 4, 17, 0, 0, 0, 0);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(213, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Päivämäärä:";
            // 
            // dateTimeSahko
            // 
            this.dateTimeSahko.Location = new System.Drawing.Point(216, 105);
            this.dateTimeSahko.Name = "dateTimeSahko";
            this.dateTimeSahko.Size = new System.Drawing.Size(194, 20);
            this.dateTimeSahko.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(213, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Lämpötila:";
            // 
            // txtLampotila
            // 
            this.txtLampotila.Location = new System.Drawing.Point(216, 64);
            this.txtLampotila.Name = "txtLampotila";
            this.txtLampotila.Size = new System.Drawing.Size(194, 20);
            this.txtLampotila.TabIndex = 2;
            // 
            // btnSahkoPoista
            // 
            this.btnSahkoPoista.Location = new System.Drawing.Point(430, 64);
            this.btnSahkoPoista.Name = "btnSahkoPoista";
            this.btnSahkoPoista.Size = new System.Drawing.Size(84, 28);
            this.btnSahkoPoista.TabIndex = 5;
            this.btnSahkoPoista.Text = "Poista";
            this.btnSahkoPoista.UseVisualStyleBackColor = true;
            this.btnSahkoPoista.Click += new System.EventHandler(this.btnSahkoPoista_Click);
            // 
            // btnSahkoTallenna
            // 
            this.btnSahkoTallenna.Location = new System.Drawing.Point(431, 20);
            this.btnSahkoTallenna.Name = "btnSahkoTallenna";
            this.btnSahkoTallenna.Size = new System.Drawing.Size(83, 29);
            this.btnSahkoTallenna.TabIndex = 4;
            this.btnSahkoTallenna.Text = "Tallenna";
            this.btnSahkoTallenna.UseVisualStyleBackColor = true;
            this.btnSahkoTallenna.Click += new System.EventHandler(this.btnSahkoTallenna_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(213, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Lukema:";
            // 
            // txtLukema
            // 
            this.txtLukema.Location = new System.Drawing.Point(216, 22);
            this.txtLukema.Name = "txtLukema";
            this.txtLukema.Size = new System.Drawing.Size(194, 20);
            this.txtLukema.TabIndex = 1;
            // 
            // lstSahko
            // 
            this.lstSahko.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSahko.BackColor = System.Drawing.SystemColors.Window;
            this.lstSahko.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lukemaID,
            this.lukema,
            this.lampotila,
            this.pvmSahko,
            this.kulutus});
            this.lstSahko.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.sahkoBindingSource, "lukema_id", true));
            this.lstSahko.FullRowSelect = true;
            this.lstSahko.Location = new System.Drawing.Point(0, 216);
            this.lstSahko.Name = "lstSahko";
            this.lstSahko.Size = new System.Drawing.Size(536, 179);
            this.lstSahko.TabIndex = 0;
            this.lstSahko.UseCompatibleStateImageBehavior = false;
            this.lstSahko.View = System.Windows.Forms.View.Details;
            this.lstSahko.SelectedIndexChanged += new System.EventHandler(this.lstSahko_SelectedIndexChanged);
            // 
            // lukemaID
            // 
            this.lukemaID.Text = "Lukema ID";
            this.lukemaID.Width = 96;
            // 
            // lukema
            // 
            this.lukema.Text = "Lukema";
            this.lukema.Width = 121;
            // 
            // lampotila
            // 
            this.lampotila.Text = "Lämpötila";
            this.lampotila.Width = 101;
            // 
            // pvmSahko
            // 
            this.pvmSahko.Text = "Päivämäärä";
            this.pvmSahko.Width = 125;
            // 
            // kulutus
            // 
            this.kulutus.Text = "Kulutus/vrk";
            this.kulutus.Width = 77;
            // 
            // sahkoBindingSource
            // 
            this.sahkoBindingSource.DataMember = "Sahkokulutus";
            this.sahkoBindingSource.DataSource = this.dsSahko;
            // 
            // dsSahko
            // 
            this.dsSahko.DataSetName = "dsSahko";
            this.dsSahko.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabPelletti
            // 
            this.tabPelletti.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPelletti.Controls.Add(this.lblKokonaismaara);
            this.tabPelletti.Controls.Add(this.label5);
            this.tabPelletti.Controls.Add(this.lstPellettinakyma);
            this.tabPelletti.Controls.Add(this.groupBox2);
            this.tabPelletti.Controls.Add(this.btnPoista);
            this.tabPelletti.Controls.Add(this.btnTallenna);
            this.tabPelletti.Controls.Add(this.groupBox1);
            this.tabPelletti.Controls.Add(this.label2);
            this.tabPelletti.Controls.Add(this.txtPellettimaara);
            this.tabPelletti.Controls.Add(this.label1);
            this.tabPelletti.Controls.Add(this.datetimePelletti);
            this.tabPelletti.Location = new System.Drawing.Point(4, 22);
            this.tabPelletti.Name = "tabPelletti";
            this.tabPelletti.Padding = new System.Windows.Forms.Padding(3);
            this.tabPelletti.Size = new System.Drawing.Size(536, 398);
            this.tabPelletti.TabIndex = 0;
            this.tabPelletti.Text = "Pelletti";
            // 
            // lblKokonaismaara
            // 
            this.lblKokonaismaara.AutoSize = true;
            this.lblKokonaismaara.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKokonaismaara.Location = new System.Drawing.Point(227, 27);
            this.lblKokonaismaara.Name = "lblKokonaismaara";
            this.lblKokonaismaara.Size = new System.Drawing.Size(0, 16);
            this.lblKokonaismaara.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(227, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Pellettejä varastossa:";
            // 
            // lstPellettinakyma
            // 
            this.lstPellettinakyma.AllowColumnReorder = true;
            this.lstPellettinakyma.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstPellettinakyma.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.pvm,
            this.pellettimaara,
            this.varastotapahtuma});
            this.lstPellettinakyma.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.pellettivarastoBindingSource, "varasto_tapahtumaID", true));
            this.lstPellettinakyma.FullRowSelect = true;
            this.lstPellettinakyma.HideSelection = false;
            this.lstPellettinakyma.Location = new System.Drawing.Point(0, 211);
            this.lstPellettinakyma.Name = "lstPellettinakyma";
            this.lstPellettinakyma.Size = new System.Drawing.Size(536, 187);
            this.lstPellettinakyma.TabIndex = 11;
            this.lstPellettinakyma.UseCompatibleStateImageBehavior = false;
            this.lstPellettinakyma.View = System.Windows.Forms.View.Details;
            // 
            // ID
            // 
            this.ID.Text = "ID";
            this.ID.Width = 30;
            // 
            // pvm
            // 
            this.pvm.Text = "Päivämäärä";
            this.pvm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pvm.Width = 150;
            // 
            // pellettimaara
            // 
            this.pellettimaara.Text = "Pelletin määrä (kg)";
            this.pellettimaara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pellettimaara.Width = 150;
            // 
            // varastotapahtuma
            // 
            this.varastotapahtuma.Text = "Varastotapahtuma";
            this.varastotapahtuma.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.varastotapahtuma.Width = 150;
            // 
            // pellettivarastoBindingSource
            // 
            this.pellettivarastoBindingSource.DataMember = "Pellettivarasto";
            this.pellettivarastoBindingSource.DataSource = this.dsPelletti;
            // 
            // dsPelletti
            // 
            this.dsPelletti.DataSetName = "dsPelletti";
            this.dsPelletti.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnMuuta);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.dateTimeLopetusPvm);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.datetimeAloituspvm);
            this.groupBox2.Location = new System.Drawing.Point(13, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(509, 77);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tapahtumanäytön asetukset";
            // 
            // btnMuuta
            // 
            this.btnMuuta.Location = new System.Drawing.Point(383, 33);
            this.btnMuuta.Name = "btnMuuta";
            this.btnMuuta.Size = new System.Drawing.Size(109, 27);
            this.btnMuuta.TabIndex = 11;
            this.btnMuuta.Text = "Muuta aikaväliä";
            this.btnMuuta.UseVisualStyleBackColor = true;
            this.btnMuuta.Click += new System.EventHandler(this.btnMuuta_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(217, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Viimeinen näytettävä päivä";
            // 
            // dateTimeLopetusPvm
            // 
            this.dateTimeLopetusPvm.Location = new System.Drawing.Point(217, 40);
            this.dateTimeLopetusPvm.Name = "dateTimeLopetusPvm";
            this.dateTimeLopetusPvm.Size = new System.Drawing.Size(134, 20);
            this.dateTimeLopetusPvm.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Ensimmäinen näytettävä päivä";
            // 
            // datetimeAloituspvm
            // 
            this.datetimeAloituspvm.Location = new System.Drawing.Point(16, 40);
            this.datetimeAloituspvm.Name = "datetimeAloituspvm";
            this.datetimeAloituspvm.Size = new System.Drawing.Size(151, 20);
            this.datetimeAloituspvm.TabIndex = 9;
            this.datetimeAloituspvm.Value = new System.DateTime(2006, 4, 17, 0, 0, 0, 0);
            // 
            // btnPoista
            // 
            this.btnPoista.Location = new System.Drawing.Point(429, 64);
            this.btnPoista.Name = "btnPoista";
            this.btnPoista.Size = new System.Drawing.Size(86, 28);
            this.btnPoista.TabIndex = 8;
            this.btnPoista.Text = "Poista";
            this.btnPoista.UseVisualStyleBackColor = true;
            this.btnPoista.Click += new System.EventHandler(this.btnPoista_Click);
            // 
            // btnTallenna
            // 
            this.btnTallenna.Location = new System.Drawing.Point(429, 21);
            this.btnTallenna.Name = "btnTallenna";
            this.btnTallenna.Size = new System.Drawing.Size(86, 28);
            this.btnTallenna.TabIndex = 7;
            this.btnTallenna.Text = "Tallenna";
            this.btnTallenna.UseVisualStyleBackColor = true;
            this.btnTallenna.Click += new System.EventHandler(this.btnTallenna_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.chkVarastotapahtuma);
            this.groupBox1.Controls.Add(this.txtPellettiHinta);
            this.groupBox1.Controls.Add(this.radioLisays);
            this.groupBox1.Controls.Add(this.radioPoisto);
            this.groupBox1.Location = new System.Drawing.Point(13, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(186, 122);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tapahtuman tyyppi";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Hinta:";
            // 
            // chkVarastotapahtuma
            // 
            this.chkVarastotapahtuma.AutoSize = true;
            this.chkVarastotapahtuma.Location = new System.Drawing.Point(9, 101);
            this.chkVarastotapahtuma.Name = "chkVarastotapahtuma";
            this.chkVarastotapahtuma.Size = new System.Drawing.Size(152, 17);
            this.chkVarastotapahtuma.TabIndex = 4;
            this.chkVarastotapahtuma.Text = "Varaston tasaustapahtuma";
            this.chkVarastotapahtuma.UseVisualStyleBackColor = true;
            this.chkVarastotapahtuma.CheckedChanged += new System.EventHandler(this.chkVarastotapahtuma_CheckedChanged);
            // 
            // txtPellettiHinta
            // 
            this.txtPellettiHinta.Location = new System.Drawing.Point(9, 72);
            this.txtPellettiHinta.Name = "txtPellettiHinta";
            this.txtPellettiHinta.Size = new System.Drawing.Size(174, 20);
            this.txtPellettiHinta.TabIndex = 3;
            // 
            // radioLisays
            // 
            this.radioLisays.AutoSize = true;
            this.radioLisays.Location = new System.Drawing.Point(9, 36);
            this.radioLisays.Name = "radioLisays";
            this.radioLisays.Size = new System.Drawing.Size(159, 17);
            this.radioLisays.TabIndex = 2;
            this.radioLisays.Text = "Lisäys (tavaran saapuminen)";
            this.radioLisays.UseVisualStyleBackColor = true;
            this.radioLisays.CheckedChanged += new System.EventHandler(this.radioLisays_CheckedChanged);
            // 
            // radioPoisto
            // 
            this.radioPoisto.AutoSize = true;
            this.radioPoisto.Checked = true;
            this.radioPoisto.Location = new System.Drawing.Point(9, 19);
            this.radioPoisto.Name = "radioPoisto";
            this.radioPoisto.Size = new System.Drawing.Size(97, 17);
            this.radioPoisto.TabIndex = 1;
            this.radioPoisto.TabStop = true;
            this.radioPoisto.Text = "Poisto (kulutus)";
            this.radioPoisto.UseVisualStyleBackColor = true;
            this.radioPoisto.CheckedChanged += new System.EventHandler(this.radioPoisto_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Pellettitapahtuman määrä (kg):";
            // 
            // txtPellettimaara
            // 
            this.txtPellettimaara.Location = new System.Drawing.Point(230, 64);
            this.txtPellettimaara.Name = "txtPellettimaara";
            this.txtPellettimaara.Size = new System.Drawing.Size(159, 20);
            this.txtPellettimaara.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(227, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tapahtuman aika:";
            // 
            // datetimePelletti
            // 
            this.datetimePelletti.Location = new System.Drawing.Point(230, 102);
            this.datetimePelletti.Name = "datetimePelletti";
            this.datetimePelletti.Size = new System.Drawing.Size(159, 20);
            this.datetimePelletti.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.btnVaihdavuosi);
            this.tabPage1.Controls.Add(this.lstRaportti);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.cmbVuosivali);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(536, 398);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Raportointi";
            // 
            // btnVaihdavuosi
            // 
            this.btnVaihdavuosi.Location = new System.Drawing.Point(169, 25);
            this.btnVaihdavuosi.Name = "btnVaihdavuosi";
            this.btnVaihdavuosi.Size = new System.Drawing.Size(104, 23);
            this.btnVaihdavuosi.TabIndex = 3;
            this.btnVaihdavuosi.Text = "Vaihda vuosi";
            this.btnVaihdavuosi.UseVisualStyleBackColor = true;
            this.btnVaihdavuosi.Click += new System.EventHandler(this.btnVaihdavuosi_Click);
            // 
            // lstRaportti
            // 
            this.lstRaportti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstRaportti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lstRaportti.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstRaportti.Location = new System.Drawing.Point(1, 55);
            this.lstRaportti.Name = "lstRaportti";
            this.lstRaportti.Size = new System.Drawing.Size(535, 343);
            this.lstRaportti.TabIndex = 2;
            this.lstRaportti.UseCompatibleStateImageBehavior = false;
            this.lstRaportti.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Kuukausi";
            this.columnHeader1.Width = 62;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Pellettejä kulutettu";
            this.columnHeader2.Width = 102;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Pellettejä ostettu";
            this.columnHeader3.Width = 98;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Ostettujen hinta";
            this.columnHeader4.Width = 96;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Sähkönkulutus";
            this.columnHeader5.Width = 87;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Keskilämpötila";
            this.columnHeader6.Width = 85;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Tarkasteluvuosi:";
            // 
            // cmbVuosivali
            // 
            this.cmbVuosivali.FormattingEnabled = true;
            this.cmbVuosivali.Location = new System.Drawing.Point(9, 28);
            this.cmbVuosivali.Name = "cmbVuosivali";
            this.cmbVuosivali.Size = new System.Drawing.Size(145, 21);
            this.cmbVuosivali.TabIndex = 0;
            // 
            // pellettivarastoTableAdapter
            // 
            this.pellettivarastoTableAdapter.ClearBeforeFill = true;
            // 
            // dsPelletti1
            // 
            this.dsPelletti1.DataSetName = "dsPelletti";
            this.dsPelletti1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sahkokulutusTableAdapter
            // 
            this.sahkokulutusTableAdapter.ClearBeforeFill = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 421);
            this.Controls.Add(this.valilehdet);
            this.Name = "Form1";
            this.Text = "PellettiMies v.0.22 - (c) Matti Meikäläinen 2006";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.valilehdet.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sahkoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSahko)).EndInit();
            this.tabPelletti.ResumeLayout(false);
            this.tabPelletti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pellettivarastoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPelletti)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPelletti1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl valilehdet;
        private System.Windows.Forms.TabPage tabPelletti;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker datetimePelletti;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioLisays;
        private System.Windows.Forms.RadioButton radioPoisto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPellettimaara;
        private System.Windows.Forms.Button btnPoista;
        private System.Windows.Forms.Button btnTallenna;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimeLopetusPvm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker datetimeAloituspvm;
        private System.Windows.Forms.CheckBox chkVarastotapahtuma;
        private System.Windows.Forms.ListView lstPellettinakyma;
        private System.Windows.Forms.Button btnMuuta;
        private dsPelletti dsPelletti;
        private System.Windows.Forms.BindingSource pellettivarastoBindingSource;
        private PellettiMies.dsPellettiTableAdapters.PellettivarastoTableAdapter pellettivarastoTableAdapter;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader pellettimaara;
        private System.Windows.Forms.ColumnHeader pvm;
        private System.Windows.Forms.ColumnHeader varastotapahtuma;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblKokonaismaara;
        private System.Windows.Forms.ListView lstSahko;
        private System.Windows.Forms.BindingSource sahkoBindingSource;
        private dsSahko dsSahko;
        private PellettiMies.dsSahkoTableAdapters.SahkokulutusTableAdapter sahkokulutusTableAdapter;
        private System.Windows.Forms.ColumnHeader lukemaID;
        private System.Windows.Forms.ColumnHeader lukema;
        private System.Windows.Forms.DateTimePicker dateTimeSahko;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtLampotila;
        private System.Windows.Forms.Button btnSahkoPoista;
        private System.Windows.Forms.Button btnSahkoTallenna;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLukema;
        private System.Windows.Forms.ColumnHeader lampotila;
        private System.Windows.Forms.ColumnHeader pvmSahko;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnSahkoMuuta;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dateTimeSahkoLoppu;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dateTimeSahkoAlku;
        private dsPelletti dsPelletti1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPellettiHinta;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbVuosivali;
        private System.Windows.Forms.ListView lstRaportti;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader kulutus;
        private System.Windows.Forms.Button btnVaihdavuosi;
    }
}

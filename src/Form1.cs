/*
 * Runs a Windows Forms wizard that tests an Oracle connection and then creates or drops a table
 * space and a user, imports a dump or exports schemas. Each task reads its own page's text boxes
 * plus the service name from the connection page. The table space and user tasks also read that
 * page's user name and password. Each task writes a script or batch file into the startup folder
 * and starts it through ExecuteWindowExe, which does not wait for it to finish. Table space and
 * user tasks run a .par script through sqlplus, while import and export write a single imp or exp
 * command. Navigation handlers skip pages by index according to the backup or restore radio
 * choice, and the wizard's Close and Update buttons load and save every field in the appSettings
 * section of the program's config file.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Configuration;
using System.Xml;

namespace csSetup
{
	/// <summary>
	/// Form1 的摘要说明。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
        private TextBox TB_Imp_OBVEVEL_User_Pass;
        private Label label20;
        private TextBox TB_ToUser;
        private Label label19;
        private TextBox TB_FromUser;
        private Label label18;
        private TextBox TB_Imp_DmpFileName;
        private Label label17;
        private Label label16;
        private TextBox TB_Imp_OBVEVEL_User;
        private Label label15;
        private Button button2;
        private Crownwood.DotNetMagic.Controls.WizardPage wizardPage6;
        /// <summary>
        /// The user name, password and service name typed on the first page are read again by every
        /// script builder, and the service name also by import and export, so editing them after
        /// the connection test changes what later scripts sign in with.
        /// </summary>
        private TextBox TB_ServerName;
        private Label label1;
        private TextBox TB_PassWord;
        private Label label2;
        private TextBox TB_UserID;
        private Label label5;
        private Button button1;
        private Crownwood.DotNetMagic.Controls.WizardPage wizardPage1;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Crownwood.DotNetMagic.Controls.WizardPage wizardPage5;
        private Button button6;
        private Button button5;
        private Label label9;
        private Label label7;
        private TextBox TB_OBVEVEL_SIZE;
        private Button button20;
        private TextBox TB_OBVEVEL_PATH;
        private Label label6;
        private TextBox TB_TS_1;
        private Label label33;
        private Crownwood.DotNetMagic.Controls.WizardPage wizardPage2;
        private TextBox TB_OBVEVEL_User_Pass;
        private TextBox TB_OBVEVEL_User;
        private Button button8;
        private Button button7;
        private Label label13;
        private Label label3;
        private Crownwood.DotNetMagic.Controls.WizardPage wizardPage3;
        private Label label4;
        private Crownwood.DotNetMagic.Controls.WizardPage wizardPage4;
        /// <summary>
        /// Pages sit in the wizard in the order given to AddRange in InitializeComponent, and the
        /// navigation handlers rely on those numbers: 0 connection, 1 backup/restore choice, 2
        /// table space, 3 user, 4 import (wizardPage6), 5 export (wizardPage7), 6 success message.
        /// Reordering that call changes the meaning of every index in wizardControl1_NextClick and
        /// wizardControl1_BackClick.
        /// </summary>
        private Crownwood.DotNetMagic.Controls.WizardControl wizardControl1;
        private Crownwood.DotNetMagic.Controls.WizardPage wizardPage7;
        private Label label35;
        private Button button17;
        private TextBox TB_Exp_OwnerList;
        private TextBox TB_Exp_OBVEVEL_User_Pass;
        private TextBox TB_Exp_OBVEVEL_User;
        private Label label29;
        private Label label28;
        private Label label27;
        private TextBox TB_Exp_DmpFileName;
        private Label label8;
        private Button button4;
        private Button button18;
        /// <summary>
        /// One OpenFileDialog picks the dump to import, while the single SaveFileDialog SF serves
        /// both the table space path button and the export dump button, so its FileName from one
        /// use is still set when the other opens it.
        /// </summary>
        private OpenFileDialog OF;
        private SaveFileDialog SF;
        private GroupBox groupBox1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Every control field is created inside InitializeComponent, so it must run before any
        /// handler touches them.
        /// </summary>
        public Form1()
		{
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.TB_Imp_OBVEVEL_User_Pass = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.TB_ToUser = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TB_FromUser = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.TB_Imp_DmpFileName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.TB_Imp_OBVEVEL_User = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.wizardPage6 = new Crownwood.DotNetMagic.Controls.WizardPage();
            this.button18 = new System.Windows.Forms.Button();
            this.TB_ServerName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_PassWord = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_UserID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.wizardPage1 = new Crownwood.DotNetMagic.Controls.WizardPage();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.wizardPage5 = new Crownwood.DotNetMagic.Controls.WizardPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_OBVEVEL_SIZE = new System.Windows.Forms.TextBox();
            this.button20 = new System.Windows.Forms.Button();
            this.TB_OBVEVEL_PATH = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_TS_1 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.wizardPage2 = new Crownwood.DotNetMagic.Controls.WizardPage();
            this.TB_OBVEVEL_User_Pass = new System.Windows.Forms.TextBox();
            this.TB_OBVEVEL_User = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wizardPage3 = new Crownwood.DotNetMagic.Controls.WizardPage();
            this.label4 = new System.Windows.Forms.Label();
            this.wizardPage4 = new Crownwood.DotNetMagic.Controls.WizardPage();
            this.wizardControl1 = new Crownwood.DotNetMagic.Controls.WizardControl();
            this.wizardPage7 = new Crownwood.DotNetMagic.Controls.WizardPage();
            this.label35 = new System.Windows.Forms.Label();
            this.button17 = new System.Windows.Forms.Button();
            this.TB_Exp_OwnerList = new System.Windows.Forms.TextBox();
            this.TB_Exp_OBVEVEL_User_Pass = new System.Windows.Forms.TextBox();
            this.TB_Exp_OBVEVEL_User = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.TB_Exp_DmpFileName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.OF = new System.Windows.Forms.OpenFileDialog();
            this.SF = new System.Windows.Forms.SaveFileDialog();
            this.wizardPage6.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.wizardPage5.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.wizardPage4.SuspendLayout();
            this.wizardPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // TB_Imp_OBVEVEL_User_Pass
            // 
            this.TB_Imp_OBVEVEL_User_Pass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_Imp_OBVEVEL_User_Pass.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_Imp_OBVEVEL_User_Pass.Location = new System.Drawing.Point(288, 34);
            this.TB_Imp_OBVEVEL_User_Pass.Name = "TB_Imp_OBVEVEL_User_Pass";
            this.TB_Imp_OBVEVEL_User_Pass.Size = new System.Drawing.Size(144, 21);
            this.TB_Imp_OBVEVEL_User_Pass.TabIndex = 16;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(344, 120);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 18);
            this.label20.TabIndex = 23;
            this.label20.Text = "用户";
            // 
            // TB_ToUser
            // 
            this.TB_ToUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_ToUser.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_ToUser.Location = new System.Drawing.Point(248, 115);
            this.TB_ToUser.Name = "TB_ToUser";
            this.TB_ToUser.Size = new System.Drawing.Size(81, 21);
            this.TB_ToUser.TabIndex = 22;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(168, 115);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 18);
            this.label19.TabIndex = 21;
            this.label19.Text = "用户导入到";
            // 
            // TB_FromUser
            // 
            this.TB_FromUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_FromUser.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_FromUser.Location = new System.Drawing.Point(64, 115);
            this.TB_FromUser.Name = "TB_FromUser";
            this.TB_FromUser.Size = new System.Drawing.Size(99, 21);
            this.TB_FromUser.TabIndex = 20;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(40, 115);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 18);
            this.label18.TabIndex = 19;
            this.label18.Text = "从";
            // 
            // TB_Imp_DmpFileName
            // 
            this.TB_Imp_DmpFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_Imp_DmpFileName.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_Imp_DmpFileName.Location = new System.Drawing.Point(176, 72);
            this.TB_Imp_DmpFileName.Name = "TB_Imp_DmpFileName";
            this.TB_Imp_DmpFileName.Size = new System.Drawing.Size(279, 21);
            this.TB_Imp_DmpFileName.TabIndex = 18;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(16, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(144, 18);
            this.label17.TabIndex = 17;
            this.label17.Text = "导入数据库(*.dmp)路径";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(248, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 18);
            this.label16.TabIndex = 15;
            this.label16.Text = "密码";
            // 
            // TB_Imp_OBVEVEL_User
            // 
            this.TB_Imp_OBVEVEL_User.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_Imp_OBVEVEL_User.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_Imp_OBVEVEL_User.Location = new System.Drawing.Point(120, 34);
            this.TB_Imp_OBVEVEL_User.Name = "TB_Imp_OBVEVEL_User";
            this.TB_Imp_OBVEVEL_User.Size = new System.Drawing.Size(117, 21);
            this.TB_Imp_OBVEVEL_User.TabIndex = 14;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(56, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 18);
            this.label15.TabIndex = 13;
            this.label15.Text = "用户名";
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(416, 144);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(58, 24);
            this.button2.TabIndex = 12;
            this.button2.Text = "导入";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // wizardPage6
            // 
            this.wizardPage6.CaptionTitle = "(Page Title)";
            this.wizardPage6.Controls.Add(this.button18);
            this.wizardPage6.Controls.Add(this.label20);
            this.wizardPage6.Controls.Add(this.TB_ToUser);
            this.wizardPage6.Controls.Add(this.label19);
            this.wizardPage6.Controls.Add(this.TB_FromUser);
            this.wizardPage6.Controls.Add(this.label18);
            this.wizardPage6.Controls.Add(this.TB_Imp_DmpFileName);
            this.wizardPage6.Controls.Add(this.label17);
            this.wizardPage6.Controls.Add(this.TB_Imp_OBVEVEL_User_Pass);
            this.wizardPage6.Controls.Add(this.label16);
            this.wizardPage6.Controls.Add(this.TB_Imp_OBVEVEL_User);
            this.wizardPage6.Controls.Add(this.label15);
            this.wizardPage6.Controls.Add(this.button2);
            this.wizardPage6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.wizardPage6.FullPage = false;
            this.wizardPage6.InactiveBackColor = System.Drawing.Color.Empty;
            this.wizardPage6.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage6.InactiveTextColor = System.Drawing.Color.Empty;
            this.wizardPage6.Location = new System.Drawing.Point(0, 0);
            this.wizardPage6.Name = "wizardPage6";
            this.wizardPage6.SelectBackColor = System.Drawing.Color.Empty;
            this.wizardPage6.Selected = false;
            this.wizardPage6.SelectTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage6.SelectTextColor = System.Drawing.Color.Empty;
            this.wizardPage6.Size = new System.Drawing.Size(500, 191);
            this.wizardPage6.SubTitle = "Oracle数据库导入配置";
            this.wizardPage6.TabIndex = 9;
            this.wizardPage6.ToolTip = "Page";
            // 
            // button18
            // 
            this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button18.Location = new System.Drawing.Point(464, 72);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(26, 22);
            this.button18.TabIndex = 24;
            this.button18.Text = "...";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // TB_ServerName
            // 
            this.TB_ServerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_ServerName.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_ServerName.Location = new System.Drawing.Point(184, 104);
            this.TB_ServerName.Name = "TB_ServerName";
            this.TB_ServerName.Size = new System.Drawing.Size(158, 21);
            this.TB_ServerName.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(128, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 18);
            this.label1.TabIndex = 12;
            this.label1.Text = "服务名";
            // 
            // TB_PassWord
            // 
            this.TB_PassWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PassWord.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_PassWord.Location = new System.Drawing.Point(184, 64);
            this.TB_PassWord.Name = "TB_PassWord";
            this.TB_PassWord.Size = new System.Drawing.Size(158, 21);
            this.TB_PassWord.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(136, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 18);
            this.label2.TabIndex = 10;
            this.label2.Text = "密码";
            // 
            // TB_UserID
            // 
            this.TB_UserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_UserID.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_UserID.Location = new System.Drawing.Point(184, 32);
            this.TB_UserID.Name = "TB_UserID";
            this.TB_UserID.Size = new System.Drawing.Size(158, 21);
            this.TB_UserID.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(136, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 18);
            this.label5.TabIndex = 8;
            this.label5.Text = "用户名";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(344, 144);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 27);
            this.button1.TabIndex = 7;
            this.button1.Text = "连接测试";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // wizardPage1
            // 
            this.wizardPage1.CaptionTitle = "欢迎使用Oracle数据库备份工具";
            this.wizardPage1.Controls.Add(this.TB_ServerName);
            this.wizardPage1.Controls.Add(this.label1);
            this.wizardPage1.Controls.Add(this.TB_PassWord);
            this.wizardPage1.Controls.Add(this.label2);
            this.wizardPage1.Controls.Add(this.TB_UserID);
            this.wizardPage1.Controls.Add(this.label5);
            this.wizardPage1.Controls.Add(this.button1);
            this.wizardPage1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.wizardPage1.FullPage = false;
            this.wizardPage1.InactiveBackColor = System.Drawing.Color.Empty;
            this.wizardPage1.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage1.InactiveTextColor = System.Drawing.Color.Empty;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.SelectBackColor = System.Drawing.Color.Empty;
            this.wizardPage1.SelectTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage1.SelectTextColor = System.Drawing.Color.Empty;
            this.wizardPage1.Size = new System.Drawing.Size(500, 191);
            this.wizardPage1.SubTitle = "Oracle数据库连接";
            this.wizardPage1.TabIndex = 4;
            this.wizardPage1.Title = "43ty";
            this.wizardPage1.ToolTip = "Page";
            // 
            // radioButton2
            // 
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.radioButton2.Location = new System.Drawing.Point(208, 112);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(128, 24);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Oracle数据库恢复";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.radioButton1.Location = new System.Drawing.Point(208, 56);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(128, 24);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "Oracle数据库备份";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // wizardPage5
            // 
            this.wizardPage5.CaptionTitle = "(Page Title)";
            this.wizardPage5.Controls.Add(this.radioButton2);
            this.wizardPage5.Controls.Add(this.radioButton1);
            this.wizardPage5.Controls.Add(this.groupBox1);
            this.wizardPage5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.wizardPage5.FullPage = false;
            this.wizardPage5.InactiveBackColor = System.Drawing.Color.Empty;
            this.wizardPage5.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage5.InactiveTextColor = System.Drawing.Color.Empty;
            this.wizardPage5.Location = new System.Drawing.Point(0, 0);
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.SelectBackColor = System.Drawing.Color.Empty;
            this.wizardPage5.Selected = false;
            this.wizardPage5.SelectTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage5.SelectTextColor = System.Drawing.Color.Empty;
            this.wizardPage5.Size = new System.Drawing.Size(500, 191);
            this.wizardPage5.SubTitle = "数据库备份/恢复方式选择";
            this.wizardPage5.TabIndex = 8;
            this.wizardPage5.ToolTip = "Page";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(112, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 152);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选择操作方式";
            // 
            // button6
            // 
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.button6.Location = new System.Drawing.Point(400, 136);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(66, 24);
            this.button6.TabIndex = 24;
            this.button6.Text = "删除";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.button5.Location = new System.Drawing.Point(320, 136);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(66, 24);
            this.button5.TabIndex = 23;
            this.button5.Text = "创建";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(272, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 16);
            this.label9.TabIndex = 22;
            this.label9.Text = "M";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(88, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 18);
            this.label7.TabIndex = 21;
            this.label7.Text = "大小";
            // 
            // TB_OBVEVEL_SIZE
            // 
            this.TB_OBVEVEL_SIZE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_OBVEVEL_SIZE.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_OBVEVEL_SIZE.Location = new System.Drawing.Point(160, 112);
            this.TB_OBVEVEL_SIZE.Name = "TB_OBVEVEL_SIZE";
            this.TB_OBVEVEL_SIZE.Size = new System.Drawing.Size(96, 21);
            this.TB_OBVEVEL_SIZE.TabIndex = 20;
            // 
            // button20
            // 
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button20.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.button20.Location = new System.Drawing.Point(368, 72);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(26, 20);
            this.button20.TabIndex = 19;
            this.button20.Text = "...";
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // TB_OBVEVEL_PATH
            // 
            this.TB_OBVEVEL_PATH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_OBVEVEL_PATH.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_OBVEVEL_PATH.Location = new System.Drawing.Point(160, 72);
            this.TB_OBVEVEL_PATH.Name = "TB_OBVEVEL_PATH";
            this.TB_OBVEVEL_PATH.Size = new System.Drawing.Size(202, 21);
            this.TB_OBVEVEL_PATH.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(88, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 18);
            this.label6.TabIndex = 17;
            this.label6.Text = "表空间路径";
            // 
            // TB_TS_1
            // 
            this.TB_TS_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_TS_1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_TS_1.Location = new System.Drawing.Point(160, 32);
            this.TB_TS_1.Name = "TB_TS_1";
            this.TB_TS_1.Size = new System.Drawing.Size(200, 21);
            this.TB_TS_1.TabIndex = 16;
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(88, 32);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 16);
            this.label33.TabIndex = 15;
            this.label33.Text = "表空间名";
            // 
            // wizardPage2
            // 
            this.wizardPage2.CaptionTitle = "(Page Title)";
            this.wizardPage2.Controls.Add(this.button6);
            this.wizardPage2.Controls.Add(this.button5);
            this.wizardPage2.Controls.Add(this.label9);
            this.wizardPage2.Controls.Add(this.label7);
            this.wizardPage2.Controls.Add(this.TB_OBVEVEL_SIZE);
            this.wizardPage2.Controls.Add(this.button20);
            this.wizardPage2.Controls.Add(this.TB_OBVEVEL_PATH);
            this.wizardPage2.Controls.Add(this.label6);
            this.wizardPage2.Controls.Add(this.TB_TS_1);
            this.wizardPage2.Controls.Add(this.label33);
            this.wizardPage2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.wizardPage2.FullPage = false;
            this.wizardPage2.InactiveBackColor = System.Drawing.Color.Empty;
            this.wizardPage2.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage2.InactiveTextColor = System.Drawing.Color.Empty;
            this.wizardPage2.Location = new System.Drawing.Point(0, 0);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.SelectBackColor = System.Drawing.Color.Empty;
            this.wizardPage2.Selected = false;
            this.wizardPage2.SelectTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage2.SelectTextColor = System.Drawing.Color.Empty;
            this.wizardPage2.Size = new System.Drawing.Size(500, 191);
            this.wizardPage2.SubTitle = "创建Oracle表空间";
            this.wizardPage2.TabIndex = 5;
            this.wizardPage2.ToolTip = "Page";
            // 
            // TB_OBVEVEL_User_Pass
            // 
            this.TB_OBVEVEL_User_Pass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_OBVEVEL_User_Pass.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_OBVEVEL_User_Pass.Location = new System.Drawing.Point(168, 88);
            this.TB_OBVEVEL_User_Pass.Name = "TB_OBVEVEL_User_Pass";
            this.TB_OBVEVEL_User_Pass.Size = new System.Drawing.Size(136, 21);
            this.TB_OBVEVEL_User_Pass.TabIndex = 13;
            // 
            // TB_OBVEVEL_User
            // 
            this.TB_OBVEVEL_User.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_OBVEVEL_User.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.TB_OBVEVEL_User.Location = new System.Drawing.Point(168, 48);
            this.TB_OBVEVEL_User.Name = "TB_OBVEVEL_User";
            this.TB_OBVEVEL_User.Size = new System.Drawing.Size(136, 21);
            this.TB_OBVEVEL_User.TabIndex = 12;
            // 
            // button8
            // 
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button8.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.button8.Location = new System.Drawing.Point(400, 128);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(66, 24);
            this.button8.TabIndex = 11;
            this.button8.Text = "删除";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.button7.Location = new System.Drawing.Point(320, 128);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(66, 24);
            this.button7.TabIndex = 10;
            this.button7.Text = "创建";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(88, 88);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 18);
            this.label13.TabIndex = 8;
            this.label13.Text = "密码";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(88, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 23);
            this.label3.TabIndex = 1;
            this.label3.Text = "用户名";
            // 
            // wizardPage3
            // 
            this.wizardPage3.CaptionTitle = "(Page Title)";
            this.wizardPage3.Controls.Add(this.TB_OBVEVEL_User_Pass);
            this.wizardPage3.Controls.Add(this.TB_OBVEVEL_User);
            this.wizardPage3.Controls.Add(this.button8);
            this.wizardPage3.Controls.Add(this.button7);
            this.wizardPage3.Controls.Add(this.label13);
            this.wizardPage3.Controls.Add(this.label3);
            this.wizardPage3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.wizardPage3.FullPage = false;
            this.wizardPage3.InactiveBackColor = System.Drawing.Color.Empty;
            this.wizardPage3.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage3.InactiveTextColor = System.Drawing.Color.Empty;
            this.wizardPage3.Location = new System.Drawing.Point(0, 0);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.SelectBackColor = System.Drawing.Color.Empty;
            this.wizardPage3.Selected = false;
            this.wizardPage3.SelectTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage3.SelectTextColor = System.Drawing.Color.Empty;
            this.wizardPage3.Size = new System.Drawing.Size(500, 191);
            this.wizardPage3.SubTitle = "创建Oracle用户";
            this.wizardPage3.TabIndex = 6;
            this.wizardPage3.ToolTip = "Page";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(96, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(304, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "恭喜你，数据库备份/恢复操作成功完成！";
            // 
            // wizardPage4
            // 
            this.wizardPage4.CaptionTitle = "(Page Title)";
            this.wizardPage4.Controls.Add(this.label4);
            this.wizardPage4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.wizardPage4.FullPage = false;
            this.wizardPage4.InactiveBackColor = System.Drawing.Color.Empty;
            this.wizardPage4.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage4.InactiveTextColor = System.Drawing.Color.Empty;
            this.wizardPage4.Location = new System.Drawing.Point(0, 0);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.SelectBackColor = System.Drawing.Color.Empty;
            this.wizardPage4.Selected = false;
            this.wizardPage4.SelectTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage4.SelectTextColor = System.Drawing.Color.Empty;
            this.wizardPage4.Size = new System.Drawing.Size(500, 191);
            this.wizardPage4.SubTitle = "操作成功提示";
            this.wizardPage4.TabIndex = 7;
            this.wizardPage4.Title = "数据库初始化";
            this.wizardPage4.ToolTip = "Page";
            // 
            // wizardControl1
            // 
            this.wizardControl1.ButtonBackText = "< 上一步";
            this.wizardControl1.ButtonCancelText = "取消";
            this.wizardControl1.ButtonCloseText = "读取配置";
            this.wizardControl1.ButtonNextText = "下一步 >";
            this.wizardControl1.ButtonUpdateText = "保存配置";
            // 
            // 
            // 
            this.wizardControl1.HeaderPanel.BackColor = System.Drawing.SystemColors.Window;
            this.wizardControl1.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.wizardControl1.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.HeaderPanel.Name = "_panelTop";
            this.wizardControl1.HeaderPanel.Size = new System.Drawing.Size(500, 61);
            this.wizardControl1.HeaderPanel.TabIndex = 1;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.SelectedIndex = 0;
            this.wizardControl1.ShowCloseButton = Crownwood.DotNetMagic.Controls.Status.Yes;
            this.wizardControl1.ShowFinishButton = Crownwood.DotNetMagic.Controls.Status.No;
            this.wizardControl1.ShowHelpButton = Crownwood.DotNetMagic.Controls.Status.No;
            this.wizardControl1.ShowUpdateButton = Crownwood.DotNetMagic.Controls.Status.Yes;
            this.wizardControl1.Size = new System.Drawing.Size(500, 300);
            this.wizardControl1.TabIndex = 0;
            this.wizardControl1.Tag = "Oracle版数据库[备份与恢复]";
            this.wizardControl1.Title = "Oracle版数据库[备份与恢复]";
            // 
            // 
            // 
            this.wizardControl1.TrailerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wizardControl1.TrailerPanel.Location = new System.Drawing.Point(0, 252);
            this.wizardControl1.TrailerPanel.Name = "_panelBottom";
            this.wizardControl1.TrailerPanel.Size = new System.Drawing.Size(500, 48);
            this.wizardControl1.TrailerPanel.TabIndex = 2;
            this.wizardControl1.WizardPages.AddRange(new Crownwood.DotNetMagic.Controls.WizardPage[] {
            this.wizardPage1,
            this.wizardPage5,
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage6,
            this.wizardPage7,
            this.wizardPage4});
            this.wizardControl1.UpdateClick += new System.EventHandler(this.wizardControl1_UpdateClick);
            this.wizardControl1.CancelClick += new System.EventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.CloseClick += new System.EventHandler(this.wizardControl1_CloseClick);
            this.wizardControl1.NextClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_NextClick);
            this.wizardControl1.BackClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_BackClick);
            // 
            // wizardPage7
            // 
            this.wizardPage7.CaptionTitle = "(Page Title)";
            this.wizardPage7.Controls.Add(this.label35);
            this.wizardPage7.Controls.Add(this.button17);
            this.wizardPage7.Controls.Add(this.TB_Exp_OwnerList);
            this.wizardPage7.Controls.Add(this.TB_Exp_OBVEVEL_User_Pass);
            this.wizardPage7.Controls.Add(this.TB_Exp_OBVEVEL_User);
            this.wizardPage7.Controls.Add(this.label29);
            this.wizardPage7.Controls.Add(this.label28);
            this.wizardPage7.Controls.Add(this.label27);
            this.wizardPage7.Controls.Add(this.TB_Exp_DmpFileName);
            this.wizardPage7.Controls.Add(this.label8);
            this.wizardPage7.Controls.Add(this.button4);
            this.wizardPage7.FullPage = false;
            this.wizardPage7.InactiveBackColor = System.Drawing.Color.Empty;
            this.wizardPage7.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage7.InactiveTextColor = System.Drawing.Color.Empty;
            this.wizardPage7.Location = new System.Drawing.Point(0, 0);
            this.wizardPage7.Name = "wizardPage7";
            this.wizardPage7.SelectBackColor = System.Drawing.Color.Empty;
            this.wizardPage7.Selected = false;
            this.wizardPage7.SelectTextBackColor = System.Drawing.Color.Empty;
            this.wizardPage7.SelectTextColor = System.Drawing.Color.Empty;
            this.wizardPage7.Size = new System.Drawing.Size(500, 191);
            this.wizardPage7.SubTitle = "Oracle数据库导出配置";
            this.wizardPage7.TabIndex = 10;
            this.wizardPage7.ToolTip = "Page";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(392, 65);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(96, 16);
            this.label35.TabIndex = 21;
            this.label35.Text = "（以逗号分隔）";
            // 
            // button17
            // 
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button17.Location = new System.Drawing.Point(456, 96);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(28, 20);
            this.button17.TabIndex = 20;
            this.button17.Text = "...";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // TB_Exp_OwnerList
            // 
            this.TB_Exp_OwnerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_Exp_OwnerList.Location = new System.Drawing.Point(136, 61);
            this.TB_Exp_OwnerList.Name = "TB_Exp_OwnerList";
            this.TB_Exp_OwnerList.Size = new System.Drawing.Size(240, 23);
            this.TB_Exp_OwnerList.TabIndex = 19;
            // 
            // TB_Exp_OBVEVEL_User_Pass
            // 
            this.TB_Exp_OBVEVEL_User_Pass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_Exp_OBVEVEL_User_Pass.Location = new System.Drawing.Point(298, 19);
            this.TB_Exp_OBVEVEL_User_Pass.Name = "TB_Exp_OBVEVEL_User_Pass";
            this.TB_Exp_OBVEVEL_User_Pass.Size = new System.Drawing.Size(106, 23);
            this.TB_Exp_OBVEVEL_User_Pass.TabIndex = 18;
            // 
            // TB_Exp_OBVEVEL_User
            // 
            this.TB_Exp_OBVEVEL_User.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_Exp_OBVEVEL_User.Location = new System.Drawing.Point(116, 17);
            this.TB_Exp_OBVEVEL_User.Name = "TB_Exp_OBVEVEL_User";
            this.TB_Exp_OBVEVEL_User.Size = new System.Drawing.Size(110, 23);
            this.TB_Exp_OBVEVEL_User.TabIndex = 17;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 63);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(118, 20);
            this.label29.TabIndex = 16;
            this.label29.Text = "导出Oracle用户列表";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(230, 19);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 16);
            this.label28.TabIndex = 15;
            this.label28.Text = "密码";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(40, 19);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 16);
            this.label27.TabIndex = 14;
            this.label27.Text = "用户名";
            // 
            // TB_Exp_DmpFileName
            // 
            this.TB_Exp_DmpFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_Exp_DmpFileName.Location = new System.Drawing.Point(180, 97);
            this.TB_Exp_DmpFileName.Name = "TB_Exp_DmpFileName";
            this.TB_Exp_DmpFileName.Size = new System.Drawing.Size(272, 23);
            this.TB_Exp_DmpFileName.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(24, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(138, 18);
            this.label8.TabIndex = 12;
            this.label8.Text = "导出数据库(*.dmp)路径";
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button4.Location = new System.Drawing.Point(318, 135);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(70, 27);
            this.button4.TabIndex = 11;
            this.button4.Text = "导出";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(504, 301);
            this.Controls.Add(this.wizardControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SuperFlow工作流平台数据库管理工具";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.wizardPage6.ResumeLayout(false);
            this.wizardPage6.PerformLayout();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.wizardPage5.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage7.ResumeLayout(false);
            this.wizardPage7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Restore mode is preselected, and radioButton2_CheckedChanged then clears radioButton1,
        /// so one of the two is checked before the user reaches the choice page.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            radioButton2.Checked = true;
        }

        private void wizardControl1_CancelClick(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult Result;
            // The form closes only on a Yes answer; No leaves the wizard on its current page.
            Result = MessageBox.Show("你确认取消操作吗?", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Result == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Reroutes forward navigation by writing SelectedIndex directly and never sets e.Cancel.
        /// The two checks run one after the other on the updated index, so a jump made by the first
        /// block is seen by the second.
        /// </summary>
        private void wizardControl1_NextClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (wizardControl1.SelectedIndex == 1)
            {
                // Any exception raised while setting the index is swallowed by the empty catch,
                // and navigation continues from whatever index was reached.
                try
                {
                    // Restore keeps index 1 as it is, while backup (radioButton1) jumps to 1 + 3 =
                    // 4.
                    if (radioButton2.Checked)
                    {
                        wizardControl1.SelectedIndex = wizardControl1.SelectedIndex;
                    }
                    else
                    {
                        wizardControl1.SelectedIndex = wizardControl1.SelectedIndex + 3;
                    }
                }
                catch
                {
                }

            }
            // Trace for backup from page 1: the first block set 4, radioButton2 is false, so 4
            // stays. For restore arriving on page 4 the index becomes 5.
            if (wizardControl1.SelectedIndex == 4)
            {
                try
                {
                    if (radioButton2.Checked)//如果为数据库恢复,则需要跳转到下一页
                    {
                        wizardControl1.SelectedIndex = wizardControl1.SelectedIndex + 1;
                    }
                }
                catch
                {
                }
            }
            
        }

        /// <summary>
        /// Mirrors NextClick for backward moves: index 5 (export) is moved to 5 - 3 = 2, while
        /// index 4 and every other index are written back unchanged. Unlike NextClick, exceptions
        /// here are shown in a message box.
        /// </summary>
        private void wizardControl1_BackClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (wizardControl1.SelectedIndex==4)
            {
                try
                {
                    wizardControl1.SelectedIndex = wizardControl1.SelectedIndex;		
                }
                catch(Exception ee)
                {
                    System.Windows.Forms.MessageBox.Show(ee.Message); 
                }
            }
            else if(wizardControl1.SelectedIndex==5)//导出用户列表
            {
                try
                {
                  
                    wizardControl1.SelectedIndex = wizardControl1.SelectedIndex-3;	
                }
                catch(Exception ee)
                {
                    System.Windows.Forms.MessageBox.Show(ee.Message); 
                }

            }
            else
            {
                try
                {
                    //否则跳转到当前页
                    wizardControl1.SelectedIndex = wizardControl1.SelectedIndex;		
                }
                catch(Exception ee)
                {
                    System.Windows.Forms.MessageBox.Show(ee.Message); 
                }


            }

            // This check runs after the chain above, which leaves 6 unchanged, so on the success
            // page restore mode moves the index to 5 and backup mode stays at 6.
            if(wizardControl1.SelectedIndex==6)
            {
                try
                {
                    if (radioButton2.Checked)
                    {
                        wizardControl1.SelectedIndex = wizardControl1.SelectedIndex-1;
                    }			
                    else
                    {
                        wizardControl1.SelectedIndex = wizardControl1.SelectedIndex;
                    }			
                }
                catch
                {
                }
            }
            
        }

        /// <summary>
        /// Tests the first-page credentials by opening an OLE DB connection through the
        /// OraOLEDB.Oracle provider. Fields are checked in order user, password, service; the first
        /// blank one, with whitespace-only text counting as blank, stops the test with its own
        /// message.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            //检测是否输入文本
            string chk_str="";
            chk_str=TB_UserID.Text;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("用户名不能为空");
                return;
            }

            chk_str=TB_PassWord.Text;
            if(chk_str==null ||chk_str.Trim()=="")
            {
                System.Windows.Forms.MessageBox.Show("密码不能为空");
                return;
            }

            chk_str=TB_ServerName.Text;
            if(chk_str==null || chk_str.Trim()=="")
            {
                System.Windows.Forms.MessageBox.Show("服务器名不能为空");
                return;
            }
			
            OleDbConnection  oldbconn;
            oldbconn=new OleDbConnection();
        
            string UserID="";string Password="";string ServerName="";
            UserID=TB_UserID.Text;
            Password=TB_PassWord.Text;
            ServerName=TB_ServerName.Text;

            // The builder quotes each value as needed, so a password such as a;b stays inside its
            // own Password entry rather than splitting the connection string.
            OleDbConnectionStringBuilder connBuilder=new OleDbConnectionStringBuilder();
            connBuilder.Provider="OraOLEDB.Oracle";
            connBuilder["User ID"]=UserID;
            connBuilder.DataSource=ServerName;
            connBuilder["Password"]=Password;
            oldbconn.ConnectionString=connBuilder.ConnectionString;


            try
            {
                // Success is announced only when Open leaves State as Open. Any exception, whether
                // from the provider, the service name or the password, lands in the catch, which
                // shows the generic failure text and drops the exception's own message.
                oldbconn.Open();

                if (oldbconn.State == System.Data.ConnectionState.Open)
                {
                   
                    System.Windows.Forms.MessageBox.Show("连接数据库成功!");
                    
                }
                oldbconn.Close();
                oldbconn.Dispose();
                oldbconn=null;
            }
            catch(Exception)
            {
                System.Windows.Forms.MessageBox.Show("连接数据库失败!"); 

            }
        }

        /// <summary>
        ///  生成物理库目录创建表空间 (实迹) create tablespace 后面的参数为表空间名 datafile后面的参数为表空间的物理文件 create tablespace "OBVEVEL_JC" datafile 'G:\ORACLE\ORADATA\OBVEVEL\OBVEVEL_JC.dbf' size 100m reuse autoextend off
        /// </summary>
        public void CreateTableSpaceFile()
        {

            // Builds a SQL*Plus script and a batch file that runs it, both in the startup folder,
            // then starts the batch. The name, path and size go into the statement as typed, with
            // M appended to the size: name APP, path D:\ora\app.dbf and size 100 give CREATE
            // TABLESPACE "APP" DATAFILE 'D:\ora\app.dbf' SIZE 100M reuse autoextend off;.
            string RootPath = "";
            string tmpPathFileName = "";
            System.Collections.ArrayList CommandLine = new System.Collections.ArrayList();

            string TableSpacePath = "";
            string TableSpaceSize = "";
            string UserID = "";
            string PassWord = "";
            string ServerName = "";
            string TableSpaceName = "";
            TableSpacePath = TB_OBVEVEL_PATH.Text;
            TableSpaceSize = TB_OBVEVEL_SIZE.Text;
            UserID = TB_UserID.Text;
            PassWord = TB_PassWord.Text;
            ServerName = TB_ServerName.Text;
            TableSpaceName = TB_TS_1.Text;
            RootPath = System.Windows.Forms.Application.StartupPath;
            // StartupPath may or may not end in a backslash; testing the last character avoids a
            // doubled or missing separator, so C:\Tools becomes C:\Tools\CreateTableSpace.par.
            if(RootPath.Substring(RootPath.Length -1,1)=="\\")
            {
                RootPath=RootPath+"CreateTableSpace.par";
            }else{	
                RootPath=RootPath+"\\CreateTableSpace.par";
            }
            ClsReadWriteTxt ClsReadWriteTxtObj=new ClsReadWriteTxt();
            // The file is deleted and recreated on each call, so every run writes a fresh script
            // instead of adding to the last one.
            ClsReadWriteTxtObj.DeleteTextFile(RootPath);
            ClsReadWriteTxtObj.CreateTextFile(RootPath);


            //创建物理文件
            CommandLine.Clear();
            CommandLine.Add("disconnect;");
            // The script reconnects as sysdba with the first-page account, which must hold SYSDBA
            // for the CREATE to run. The table space name is double-quoted, so Oracle keeps its
            // case exactly as typed.
            CommandLine.Add("connect "+UserID+"/"+PassWord+"@"+ServerName+" as sysdba;");
            CommandLine.Add("CREATE TABLESPACE \""+TableSpaceName+"\"  DATAFILE '"+TableSpacePath+"' SIZE "+TableSpaceSize+"M reuse autoextend off;");//创建表空间
            CommandLine.Add("disconnect;");
            CommandLine.Add("Exit;");
            int i;
            for(i=0;i<CommandLine.Count;i++)
            {
                ClsReadWriteTxtObj.AppendTextToFile(RootPath,CommandLine[i].ToString());
            }

			
			
            //生成批处理文件，实现CreateTableSpace.par到数据库的映射
            tmpPathFileName = System.Windows.Forms.Application.StartupPath;
            if(tmpPathFileName.Substring(tmpPathFileName.Length -1,1)=="\\")
            {
                tmpPathFileName=tmpPathFileName+"CreateTableSpace.bat";
            }else{	
                tmpPathFileName=tmpPathFileName+"\\CreateTableSpace.bat";
            }
            ClsReadWriteTxtObj=new ClsReadWriteTxt();
            ClsReadWriteTxtObj.DeleteTextFile(tmpPathFileName);
            ClsReadWriteTxtObj.CreateTextFile(tmpPathFileName);
            CommandLine.Clear();
            CommandLine.Add("@echo on");
            // The batch file signs in with the connection-page credentials and runs the script
            // through sqlplus's @file syntax. The path is quoted, so it may contain spaces.
            CommandLine.Add("\"sqlplus\" "+UserID+"/"+PassWord+"@"+ServerName+" @\""+RootPath+"\"");			
            int j;
            for(j=0;j<CommandLine.Count;j++)
            {
                ClsReadWriteTxtObj.AppendTextToFile(tmpPathFileName,CommandLine[j].ToString());
            }
            // The batch is only started; this method returns at once, and the outcome of the SQL
            // is not reported back here.
            ExecuteWindowExe(tmpPathFileName,"创建Oracle表空间成功");
        }


        /// <summary>
        /// Checks name, path and size for non-blank text in that order; only blankness is checked,
        /// so the size text reaches the SIZE clause exactly as entered.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            //检测是否输入文本
            string chk_str="";
            chk_str=TB_TS_1.Text;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("表空间名称不能为空");
                return;
            }
            chk_str=TB_OBVEVEL_PATH.Text;
            if(chk_str==null ||chk_str.Trim()=="")
            {
                System.Windows.Forms.MessageBox.Show("表空间路径不能为空");
                return;
            }
            chk_str=TB_OBVEVEL_SIZE.Text;
            if(chk_str==null || chk_str.Trim()=="")
            {
                System.Windows.Forms.MessageBox.Show("表空间大小不能为空");
                return;
            }
            CreateTableSpaceFile();
        }
        ///<summary>
        /// drop tablespace OBVEVEL_JC;
        ///</summary>
        public void DeleteTableSpaceFile()
        {
            // Same two-file pattern as CreateTableSpaceFile, using dropTableSpace.par and
            // dropTableSpace.bat. The table space name is trimmed here, unlike in creation.
            string RootPath = "";
            string tmpPathFileName = "";
            System.Collections.ArrayList CommandLine=new System.Collections.ArrayList();
			
            string TableSpaceName="";
            string UserID="";
            string PassWord="";
            string ServerName="";
            TableSpaceName=TB_TS_1.Text.Trim();
            UserID=TB_UserID.Text;
            PassWord=TB_PassWord.Text;
            ServerName=TB_ServerName.Text;

            RootPath = System.Windows.Forms.Application.StartupPath;
            if(RootPath.Substring(RootPath.Length -1,1)=="\\")
            {
                RootPath=RootPath+"dropTableSpace.par";
            }else{	
                RootPath=RootPath+"\\dropTableSpace.par";
            }
            ClsReadWriteTxt ClsReadWriteTxtObj=new ClsReadWriteTxt();
            ClsReadWriteTxtObj.DeleteTextFile(RootPath);
            ClsReadWriteTxtObj.CreateTextFile(RootPath);

			
            CommandLine.Clear();
            CommandLine.Add("disconnect;");
            CommandLine.Add("connect "+UserID+"/"+PassWord+"@"+ServerName+" as sysdba;");
            // With a blank name the drop line is left out and the script only connects,
            // disconnects and exits; button6_Click checks nothing itself, so that is what pressing
            // Delete with an empty field produces.
            if(TableSpaceName!=null && TableSpaceName!="")
            {
                CommandLine.Add("drop TABLESPACE \""+TableSpaceName+"\";");
            }
            CommandLine.Add("disconnect;");
            CommandLine.Add("exit;");
            int i;
            for(i=0;i<CommandLine.Count;i++)
            {
                ClsReadWriteTxtObj.AppendTextToFile(RootPath,CommandLine[i].ToString());
            }
            
            //生成批处理文件，实现dropTableSpace.par到数据库的映射
            tmpPathFileName = System.Windows.Forms.Application.StartupPath;
            if(tmpPathFileName.Substring(tmpPathFileName.Length -1,1)=="\\")
            {
                tmpPathFileName=tmpPathFileName+"dropTableSpace.bat";
            }else{	
                tmpPathFileName=tmpPathFileName+"\\dropTableSpace.bat";
            }
            ClsReadWriteTxtObj=new ClsReadWriteTxt();
            ClsReadWriteTxtObj.DeleteTextFile(tmpPathFileName);
            ClsReadWriteTxtObj.CreateTextFile(tmpPathFileName);
            CommandLine.Clear();
            CommandLine.Add("@echo on");
            CommandLine.Add("\"sqlplus\" "+UserID+"/"+PassWord+"@"+ServerName+" @\""+RootPath+"\"");
            int j; 
            for(j=0;j<CommandLine.Count;j++)
            {
                ClsReadWriteTxtObj.AppendTextToFile(tmpPathFileName,CommandLine[j].ToString());
            }
            ExecuteWindowExe(tmpPathFileName,"删除Oracle表空间成功");
        }

        private void button6_Click(object sender, System.EventArgs e)
        {
            DeleteTableSpaceFile();
        }

        //创建用户
        public void CreateOracleUsers() 
        {
            // Writes create_obvevel_user.par from the lines built by
            // CallCreateUserParFileConntion, then a createUsers.bat that runs it through sqlplus,
            // and starts the batch.
            string User="";
            string User_Pass="";
            string UserID="";
            string PassWord="";
            string ServerName="";
            System.Collections.ArrayList CommandLine=new System.Collections.ArrayList();
            
            string RootPath = "";
            //取得可执行文件的所在目录
            User=TB_OBVEVEL_User.Text;
            User_Pass=TB_OBVEVEL_User_Pass.Text;
            UserID=TB_UserID.Text;
            PassWord=TB_PassWord.Text;
            ServerName=TB_ServerName.Text;
            RootPath = System.Windows.Forms.Application.StartupPath;
            if(RootPath.Substring(RootPath.Length -1,1)=="\\")
            {
                RootPath=RootPath+"create_obvevel_user.par";
            }else{	
                RootPath=RootPath+"\\create_obvevel_user.par";
            }
            ClsReadWriteTxt ClsReadWriteTxtObj=new ClsReadWriteTxt();
            ClsReadWriteTxtObj.DeleteTextFile(RootPath);
            ClsReadWriteTxtObj.CreateTextFile(RootPath);


            CommandLine.Clear();
            string TabSpace="";
            TabSpace=TB_TS_1.Text.Trim();
            // A blank table space field falls back to SPWORKFLOW as the new user's default table
            // space; that table space must already exist for CREATE USER to succeed.
            if(TabSpace==null||TabSpace=="")
            {
                TabSpace="SPWORKFLOW";
            }
            // The helper clears the list before filling it, so anything added to CommandLine
            // before this call would be lost.
            CallCreateUserParFileConntion(ref CommandLine,UserID,PassWord,ServerName,User,User_Pass,TabSpace);

            int i;
            for(i=0;i<CommandLine.Count;i++)
            {
                ClsReadWriteTxtObj.AppendTextToFile(RootPath,CommandLine[i].ToString());
            }
            string tmpPathFileName="";
            tmpPathFileName = System.Windows.Forms.Application.StartupPath;
            if(tmpPathFileName.Substring(tmpPathFileName.Length -1,1)=="\\")
            {
                tmpPathFileName=tmpPathFileName+"createUsers.bat";
            }else{	
                tmpPathFileName=tmpPathFileName+"\\createUsers.bat";
            }     
            ClsReadWriteTxtObj=new ClsReadWriteTxt();
            ClsReadWriteTxtObj.DeleteTextFile(tmpPathFileName);
            ClsReadWriteTxtObj.CreateTextFile(tmpPathFileName);
            CommandLine.Clear();
            CommandLine.Add("@echo on");


            CommandLine.Add("\"sqlplus\" "+UserID+"/"+PassWord+"@"+ServerName+" @\""+RootPath+"\"");
            int j;
            for(j=0;j<CommandLine.Count;j++)
            {
                ClsReadWriteTxtObj.AppendTextToFile(tmpPathFileName,CommandLine[j].ToString());
            }    
            ExecuteWindowExe(tmpPathFileName,"创建用户成功");
        }
        //创建用户
        public void CallCreateUserParFileConntion(ref System.Collections.ArrayList CommandLine,string UserID,string PassWord,string ServerName,string User ,string User_Pass,string TableSpace)
        {    
            // Fills CommandLine with a whole script: reconnect as sysdba, a CREATE USER spread
            // over three lines that SQL*Plus reads as one statement ending at ACCOUNT UNLOCK;,
            // then three role grants and exit. For user APP, password pw and table space
            // SPWORKFLOW the statement reads CREATE USER "APP" PROFILE "DEFAULT" IDENTIFIED BY
            // "pw" DEFAULT TABLESPACE "SPWORKFLOW" ACCOUNT UNLOCK;.
            CommandLine.Clear();
            CommandLine.Add("disconnect;");
            CommandLine.Add("connect "+UserID+"/"+PassWord+"@"+ServerName+" as sysdba;");
            CommandLine.Add("CREATE USER \""+User+"\"  PROFILE \"DEFAULT\" ");//创建用户
            CommandLine.Add("    IDENTIFIED BY \""+User_Pass+"\" DEFAULT TABLESPACE \""+TableSpace+"\" "); //导入哪个表空间
            CommandLine.Add("    ACCOUNT UNLOCK;");
            // Each grant carries WITH ADMIN OPTION, so the new user can pass CONNECT, DBA and
            // RESOURCE on to other accounts. The quoted user name must match the case used in
            // CREATE USER.
            CommandLine.Add("GRANT \"CONNECT\" TO \""+User+"\" WITH ADMIN OPTION;"); 
            CommandLine.Add("GRANT \"DBA\" TO \""+User+"\" WITH ADMIN OPTION;"); 
            CommandLine.Add("GRANT \"RESOURCE\" TO \""+User+"\" WITH ADMIN OPTION;");//赋予创建存储过程的权限 
            CommandLine.Add("exit;");
        }

        /// <summary>
        /// Only the new user's name and password are checked here; the first-page credentials and
        /// the table space field are used as they stand.
        /// </summary>
        private void button7_Click(object sender, System.EventArgs e)
        {
            //检测是否输入文本
            string chk_str="";
            chk_str=TB_OBVEVEL_User.Text;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("WFADMIN用户名不能为空");
                return;
            }

            chk_str=TB_OBVEVEL_User_Pass.Text;
            if(chk_str==null ||chk_str.Trim()=="")
            {
                System.Windows.Forms.MessageBox.Show("WFADMIN用户名密码不能为空");
                return;
            }

            CreateOracleUsers();
        }
        ///<summary>
        /// delete user DALRINOR cascade;
        ///</summary>
        public void DeleteUsers()
        {
            // Writes dropUsers.par and dropUsers.bat in the same way and starts the batch. This
            // batch begins with @echo off while the other generated batches use @echo on, so its
            // commands are not echoed.
            string RootPath = "";
            string tmpPathFileName = "";
            System.Collections.ArrayList CommandLine=new System.Collections.ArrayList();

            string User="";
            string UserID="";
            string PassWord="";
            string ServerName="";
            UserID=TB_UserID.Text;
            PassWord=TB_PassWord.Text;
            ServerName=TB_ServerName.Text;

            User=TB_OBVEVEL_User.Text.Trim();

            RootPath = System.Windows.Forms.Application.StartupPath;
            if(RootPath.Substring(RootPath.Length -1,1)=="\\")
            {
                RootPath=RootPath+"dropUsers.par";
            }else{	
                RootPath=RootPath+"\\dropUsers.par";
            }
            ClsReadWriteTxt ClsReadWriteTxtObj=new ClsReadWriteTxt();
            ClsReadWriteTxtObj.DeleteTextFile(RootPath);
            ClsReadWriteTxtObj.CreateTextFile(RootPath);
        


            CommandLine.Clear();
            CommandLine.Add("disconnect;");
            CommandLine.Add("connect "+UserID+"/"+PassWord+"@"+ServerName+" as sysdba;");
            // drop user with cascade removes the user's objects along with the account; a blank
            // name leaves only the connect and disconnect lines in the script.
            if(User!=null && User!="")
            {
                CommandLine.Add("drop user \""+User+"\" cascade;");
            }
            CommandLine.Add("disconnect;");
            CommandLine.Add("exit;");
            int i;
            for(i=0;i<CommandLine.Count;i++)
            {
                ClsReadWriteTxtObj.AppendTextToFile(RootPath,CommandLine[i].ToString());
            }       

            //生成批处理文件，实现dropUsers.par到数据库的映射
            tmpPathFileName = System.Windows.Forms.Application.StartupPath;
            if(tmpPathFileName.Substring(tmpPathFileName.Length -1,1)=="\\")
            {
                tmpPathFileName=tmpPathFileName+"dropUsers.bat";
            }else{	
                tmpPathFileName=tmpPathFileName+"\\dropUsers.bat";
            }
            ClsReadWriteTxtObj=new ClsReadWriteTxt();
            ClsReadWriteTxtObj.DeleteTextFile(tmpPathFileName);
            ClsReadWriteTxtObj.CreateTextFile(tmpPathFileName);
            CommandLine.Clear();
            CommandLine.Add("@echo off");
            CommandLine.Add("\"sqlplus\" "+UserID+"/"+PassWord+"@"+ServerName+" @\""+RootPath+"\"");
            int j;
            for(j=0;j<CommandLine.Count;j++)
            {
                ClsReadWriteTxtObj.AppendTextToFile(tmpPathFileName,CommandLine[j].ToString());
            }     
            ExecuteWindowExe(tmpPathFileName,"删除用户DALRINOR,WFADMIN成功");
        }

        private void button8_Click(object sender, System.EventArgs e)
        {
            DeleteUsers();
        }
        /// <summary>
        /// Starts the given file through the shell and at once releases the Process handle with
        /// Close, which neither stops the process nor waits for it. Start failures, such as a
        /// missing file, are shown as a message box; the batch's own result never comes back to the
        /// caller.
        /// </summary>
        public void ExecuteWindowExe(string PathFileName,string Message)
        {
            try
            {
                System.Diagnostics.Process proc = System.Diagnostics.Process.Start(PathFileName);
                proc.Close();
            }
            catch(Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Builds a one-line batch that calls imp directly, with no .par script, using the import
        /// page's account and the first page's service name. FromUser and ToUser restrict the
        /// import to the objects of FromUser and recreate them under ToUser, with Rows=Y bringing
        /// the data.
        /// </summary>
        public void ImportUsers(string Imp_user,string Imp_pass,string Imp_dmpFileName,string Imp_FromUser,string Imp_ToUser)
        {
            string RootPath = "";
            System.Collections.ArrayList CommandLine=new System.Collections.ArrayList();

            string ServerName="";
            ServerName=TB_ServerName.Text;
            RootPath = System.Windows.Forms.Application.StartupPath;
            if(RootPath.Substring(RootPath.Length -1,1)=="\\")
            {
                // The batch name embeds the import user, so user APP gives Imp_UserAPP.bat in the
                // startup folder, and a second import as the same user replaces that file.
                RootPath=RootPath+"Imp_User"+Imp_user+".bat";
            }else{	
                RootPath=RootPath+"\\Imp_User"+Imp_user+".bat";
            }
            ClsReadWriteTxt ClsReadWriteTxtObj=new ClsReadWriteTxt();
            ClsReadWriteTxtObj.DeleteTextFile(RootPath);
            ClsReadWriteTxtObj.CreateTextFile(RootPath);
            CommandLine.Clear();
            CommandLine.Add("imp "+Imp_user+"/"+Imp_pass+"@"+ServerName+"  file="+Imp_dmpFileName+" Full=N  FromUser="+Imp_FromUser+" ToUser="+Imp_ToUser+" Rows=Y Compile=Y;"); 
            int i;
            for(i=0;i<CommandLine.Count;i++)
            {
                ClsReadWriteTxtObj.AppendTextToFile(RootPath,CommandLine[i].ToString());
            }        

            ExecuteWindowExe(RootPath,"导入用户"+Imp_user+"成功");
        }
        /// <summary>
        /// Signs in with the user name and password from the import page. All five values must
        /// be non-blank.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            string UserID="";
            string PassWord="";
            string Imp_dmpFileName="";
            string FromUser="";
            string ToUser="";

            UserID=TB_Imp_OBVEVEL_User.Text;
            PassWord=TB_Imp_OBVEVEL_User_Pass.Text;

            Imp_dmpFileName=TB_Imp_DmpFileName.Text;
            FromUser=TB_FromUser.Text;
            ToUser=TB_ToUser.Text;

            // Checks run in field order and stop at the first blank value, so one click shows at
            // most one message.
            string chk_str="";
            chk_str=UserID;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("导入用户名不能为空");
                return;
            }
            chk_str=PassWord;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("导入用户名密码不能为空");
                return;
            }
            chk_str=Imp_dmpFileName;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("导入dmp文件不能为空");
                return;
            }
            chk_str=FromUser;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("导入从哪个用户名来不能为空");
                return;
            }
            chk_str=ToUser;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("导入到哪个用户名来不能为空");
                return;
            }
            ImportUsers(UserID,PassWord,Imp_dmpFileName,FromUser,ToUser);
        }	
        /// <summary>
        /// Same one-line batch approach with exp. The owner list from the export page is passed as
        /// typed, so APP,HR exports both schemas into one dump, and user APP gives a batch named
        /// Exp_UserAPP.bat.
        /// </summary>
        public void ExportUsers(string Exp_user,string Exp_pass,string Exp_dmpFileName,string Exp_OwnerList)
        {
            string RootPath = "";
            System.Collections.ArrayList CommandLine=new System.Collections.ArrayList();

            string ServerName="";
            ServerName=TB_ServerName.Text;
            RootPath = System.Windows.Forms.Application.StartupPath;
            if(RootPath.Substring(RootPath.Length -1,1)=="\\")
            {
                RootPath=RootPath+"Exp_User"+Exp_user+".bat";
            }else{	
                RootPath=RootPath+"\\Exp_User"+Exp_user+".bat";
            }
            ClsReadWriteTxt ClsReadWriteTxtObj=new ClsReadWriteTxt();
            ClsReadWriteTxtObj.DeleteTextFile(RootPath);
            ClsReadWriteTxtObj.CreateTextFile(RootPath);
            CommandLine.Clear();
            CommandLine.Add("Exp "+Exp_user+"/"+Exp_pass+"@"+ServerName+"  file="+Exp_dmpFileName+" Full=N  owner="+Exp_OwnerList+" Rows=Y;"); 
            int i;
            for(i=0;i<CommandLine.Count;i++)
            {
                ClsReadWriteTxtObj.AppendTextToFile(RootPath,CommandLine[i].ToString());
            }        

            ExecuteWindowExe(RootPath,"导出用户列表"+Exp_OwnerList+"规划数据库备份成功");
        }

        /// <summary>
        /// All four export fields must be non-blank; the service name is not checked here and comes
        /// from the first page.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            string Exp_User="";
            string Exp_User_Pass="";
            string Exp_DmpfileName="";
            string Exp_OwnerList="";

            Exp_User=TB_Exp_OBVEVEL_User.Text;
            Exp_User_Pass=TB_Exp_OBVEVEL_User_Pass.Text;
            Exp_DmpfileName=TB_Exp_DmpFileName.Text;
            Exp_OwnerList=TB_Exp_OwnerList.Text;

            
            string chk_str="";
            chk_str=Exp_User;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("导出用户名不能为空");
                return;
            }
            chk_str=Exp_User_Pass;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("导出用户名密码不能为空");
                return;
            }
            chk_str=Exp_DmpfileName;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("导出dmp文件不能为空");
                return;
            }
            chk_str=Exp_OwnerList;
            if(chk_str==null || chk_str.Trim() =="")
            {
                System.Windows.Forms.MessageBox.Show("导出用户列表不能为空");
                return;
            }
          
            ExportUsers(Exp_User,Exp_User_Pass,Exp_DmpfileName,Exp_OwnerList);
        }

        /// <summary>
        /// The wizard's Close button is labelled to read the configuration, and this handler fills
        /// every page from appSettings keys. A key absent from the config yields null, which leaves
        /// that text box empty.
        /// </summary>
        private void wizardControl1_CloseClick(object sender, System.EventArgs e)
        {
            TB_UserID.Text=ConfigurationSettings.AppSettings["TestUser"];
            TB_PassWord.Text=ConfigurationSettings.AppSettings["TestUserPass"];
            TB_ServerName.Text=ConfigurationSettings.AppSettings["TestServer"];

            TB_TS_1.Text=ConfigurationSettings.AppSettings["graphicTableSpaceName"];
            TB_OBVEVEL_PATH.Text=ConfigurationSettings.AppSettings["graphicTableSpacePath"];
            TB_OBVEVEL_SIZE.Text=ConfigurationSettings.AppSettings["graphicTableSpaceSize"];

            TB_OBVEVEL_User.Text=ConfigurationSettings.AppSettings["graphicUser"];
            TB_OBVEVEL_User_Pass.Text=ConfigurationSettings.AppSettings["graphicUserPass"];

            TB_Imp_OBVEVEL_User.Text=ConfigurationSettings.AppSettings["Imp_graphicUser"];
            TB_Imp_OBVEVEL_User_Pass.Text=ConfigurationSettings.AppSettings["Imp_graphicUserPass"];
            TB_Imp_DmpFileName.Text=ConfigurationSettings.AppSettings["Imp_graphicFilePath"];
            TB_FromUser.Text=ConfigurationSettings.AppSettings["Imp_graphicFromUser"];
            TB_ToUser.Text=ConfigurationSettings.AppSettings["Imp_graphicToUser"];


            //导出配置
            TB_Exp_OBVEVEL_User.Text=ConfigurationSettings.AppSettings["Exp_User"];
            TB_Exp_OBVEVEL_User_Pass.Text=ConfigurationSettings.AppSettings["Exp_UserPass"];
            // The owner list is read from the key Exp_ownerListPass, and
            // wizardControl1_UpdateClick writes that same key, so the two names must change
            // together.
            TB_Exp_OwnerList.Text=ConfigurationSettings.AppSettings["Exp_ownerListPass"];
            TB_Exp_DmpFileName.Text=ConfigurationSettings.AppSettings["Exp_DmpFileName"];        
        }

        /// <summary>
        /// Writes the current field values back into the program's config file, found as the
        /// executable path plus .config, so app.exe becomes app.exe.config. Only add entries
        /// already present under appSettings are changed; a key missing from the file is not
        /// created, so its value cannot be saved.
        /// </summary>
        private void wizardControl1_UpdateClick(object sender, System.EventArgs e)
        {
            XmlDocument xmldoc=new   XmlDocument();  
            System.Xml.XmlAttributeCollection xmlattrcoll;  
            System.Xml.XmlElement xElem1; 
            //取得可执行文件的所在目录
            string iniPathFileName = System.Windows.Forms.Application.ExecutablePath;
            iniPathFileName=iniPathFileName+".config";

            xmldoc.Load(iniPathFileName); 

            System.Xml.XmlNode root; 
            root = xmldoc.DocumentElement;
            // appSettings must be a direct child of the root element; if it is not found, xElem1
            // is null and the loop throws.
            xElem1 = (System.Xml.XmlElement)root.SelectSingleNode("appSettings");  
            int i;
            string key_str;
            for(i=0;i<xElem1.ChildNodes.Count;i++)
            {
                // Comments and whitespace inside appSettings carry no attributes and are skipped.
                // Every element child must have a key attribute, and a matched one a value
                // attribute, or the lookup throws.
                if(xElem1.ChildNodes[i].NodeType!=System.Xml.XmlNodeType.Element) continue;
                xmlattrcoll=xElem1.ChildNodes[i].Attributes;
                key_str=xmlattrcoll["key"].Value;  
                switch(key_str)
                {
                    case "TestUser":
                        xmlattrcoll["value"].Value=TB_UserID.Text;
                        break;
                    case "TestUserPass":
                        xmlattrcoll["value"].Value=TB_PassWord.Text;
                        break;
                    case "TestServer":
                        xmlattrcoll["value"].Value=TB_ServerName.Text;
                        break;
                    case "graphicTableSpaceName":
                        xmlattrcoll["value"].Value=TB_TS_1.Text;
                        break;
                    case "graphicTableSpaceSize":
                        xmlattrcoll["value"].Value=TB_OBVEVEL_SIZE.Text;
                        break;
                    case "graphicTableSpacePath":
                        xmlattrcoll["value"].Value=TB_OBVEVEL_PATH.Text;
                        break;
                    case "graphicUser":
                        xmlattrcoll["value"].Value=TB_OBVEVEL_User.Text;
                        break;
                    case "graphicUserPass":
                        xmlattrcoll["value"].Value=TB_OBVEVEL_User_Pass.Text;
                        break;
                    case "Imp_graphicUser":
                        xmlattrcoll["value"].Value=TB_Imp_OBVEVEL_User.Text;
                        break;
                    case "Imp_graphicUserPass":
                        xmlattrcoll["value"].Value=TB_Imp_OBVEVEL_User_Pass.Text;
                        break;
                    case "Imp_graphicFilePath":
                        xmlattrcoll["value"].Value=TB_Imp_DmpFileName.Text;
                        break;
                    case "Imp_graphicFromUser":
                        xmlattrcoll["value"].Value=TB_FromUser.Text;
                        break;
                    case "Imp_graphicToUser":
                        xmlattrcoll["value"].Value=TB_ToUser.Text;
                        break;

                    case "Exp_User":
                        xmlattrcoll["value"].Value=TB_Exp_OBVEVEL_User.Text;
                        break;
                    case "Exp_UserPass":
                        xmlattrcoll["value"].Value=TB_Exp_OBVEVEL_User_Pass.Text;
                        break;
                    case "Exp_ownerListPass":
                        xmlattrcoll["value"].Value=TB_Exp_OwnerList.Text;
                        break;
                    case "Exp_DmpFileName":
                        xmlattrcoll["value"].Value=TB_Exp_DmpFileName.Text;
                        break;
                }
            }

            // The whole document is written back in place, and the confirmation appears only after
            // Save returns; load and save errors are not caught in this handler.
            xmldoc.Save(iniPathFileName);
            System.Windows.Forms.MessageBox.Show("保存成功");
        }

        /// <summary>
        /// Fills the table space file path from the shared save dialog; Cancel leaves the field
        /// unchanged.
        /// </summary>
        private void button20_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult Result;
            Result = SF.ShowDialog();
            if (Result ==System.Windows.Forms.DialogResult.OK)
            {   
                TB_OBVEVEL_PATH.Text = SF.FileName;
            }
        }

        /// <summary>
        /// Picks an existing dump file for import; Cancel keeps the current text.
        /// </summary>
        private void button18_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult Result;
            Result = OF.ShowDialog();
            if (Result ==System.Windows.Forms.DialogResult.OK)
            {   
                TB_Imp_DmpFileName.Text = OF.FileName;
            }
        }

        /// <summary>
        /// Uses the same SF as button20_Click, so the file name last chosen for the table space is
        /// offered again here.
        /// </summary>
        private void button17_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult Result;
            Result = SF.ShowDialog();
            if (Result ==System.Windows.Forms.DialogResult.OK)
            {   
                TB_Exp_DmpFileName.Text = SF.FileName;
            }
        }

        /// <summary>
        /// Keeps exactly one of the two radio buttons checked. Each handler sets the other button,
        /// which fires the other handler once. Checking radioButton1 clears radioButton2, whose
        /// handler sets radioButton1 to true; it is already true, so no further event fires and the
        /// chain stops.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            if(radioButton1.Checked)
            {   
                radioButton2.Checked=false;
            }
            else
            {
                radioButton2.Checked=true;
            }
        }

        /// <summary>
        /// Mirror of radioButton1_CheckedChanged; Form1_Load starts the chain by checking this
        /// button.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            if(radioButton2.Checked)
            {   
                radioButton1.Checked=false;
            }
            else
            {
                radioButton1.Checked=true;
            }
        }
	}
}

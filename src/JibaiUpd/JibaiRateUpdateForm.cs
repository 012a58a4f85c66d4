/*
 * Updates a rate master held by a server from tab-separated rate tables embedded in the
 * executable, and offers backup, restore and a hidden erase of that master. In the automatic path,
 * Main finds a single install folder, points the ini settings at it, connects, and calls
 * MasterUpdate for a chosen edition. The form lists the embedded tables as radio buttons grouped
 * by edition, enabling each only if it parses, and button1 acts on the checked button's Tag.
 * Writes merge onto a fresh server copy, and CompareDataSet decides whether a write is needed; the
 * static bQuiet flag makes every Msg call return true without showing anything.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

using BELLERO.Master;
using BELLERO.Common;

namespace JibaiUpd
{
	/// <summary>
	/// The radio buttons and labels start hidden and empty; FormUpdate fills them from the resource
	/// names at construction time.
	/// </summary>
	public class JibaiRateUpdateForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// label1 to label4 each head one row of four radio buttons, one row per edition; an empty
		/// Text marks the row as still free.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.RadioButton radioButton6;
		private System.Windows.Forms.RadioButton radioButton7;
		private System.Windows.Forms.RadioButton radioButton8;
		private System.Windows.Forms.Label label0;
		private System.Windows.Forms.RadioButton radioRecover;
		private System.Windows.Forms.RadioButton radioInitialize;
		private System.Windows.Forms.RadioButton radioBackup;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton radioButton9;
		private System.Windows.Forms.RadioButton radioButton10;
		private System.Windows.Forms.RadioButton radioButton11;
		private System.Windows.Forms.RadioButton radioButton12;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton radioButton13;
		private System.Windows.Forms.RadioButton radioButton14;
		private System.Windows.Forms.RadioButton radioButton15;
		private System.Windows.Forms.RadioButton radioButton16;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Shared with the static Msg, so quiet mode also turns OK/Cancel questions into an
		/// automatic OK.
		/// </summary>
		static bool bQuiet;
		
		/// <summary>
		/// Main sets this to true before reading the arguments, so the automatic branch is the one
		/// that runs.
		/// </summary>
		static bool bAuto;

		public JibaiRateUpdateForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs a trial import of every listed resource, so building the form already needs
			// each resource to be readable.
			FormUpdate();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(JibaiRateUpdateForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label0 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.radioButton8 = new System.Windows.Forms.RadioButton();
			this.radioRecover = new System.Windows.Forms.RadioButton();
			this.radioInitialize = new System.Windows.Forms.RadioButton();
			this.radioBackup = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.radioButton9 = new System.Windows.Forms.RadioButton();
			this.radioButton10 = new System.Windows.Forms.RadioButton();
			this.radioButton11 = new System.Windows.Forms.RadioButton();
			this.radioButton12 = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.radioButton13 = new System.Windows.Forms.RadioButton();
			this.radioButton14 = new System.Windows.Forms.RadioButton();
			this.radioButton15 = new System.Windows.Forms.RadioButton();
			this.radioButton16 = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(336, 20);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Visible = false;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.label2.Location = new System.Drawing.Point(0, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(336, 20);
			this.label2.TabIndex = 5;
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Visible = false;
			// 
			// label0
			// 
			this.label0.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label0.BackColor = System.Drawing.SystemColors.ControlDark;
			this.label0.Location = new System.Drawing.Point(0, 192);
			this.label0.Name = "label0";
			this.label0.Size = new System.Drawing.Size(336, 20);
			this.label0.TabIndex = 20;
			this.label0.Text = "その他";
			this.label0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// button1
			// 
			this.button1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.button1.Location = new System.Drawing.Point(160, 248);
			this.button1.Name = "button1";
			this.button1.TabIndex = 24;
			this.button1.Text = "実行";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button2.Location = new System.Drawing.Point(248, 248);
			this.button2.Name = "button2";
			this.button2.TabIndex = 25;
			this.button2.Text = "終了";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(8, 24);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(72, 16);
			this.radioButton1.TabIndex = 1;
			this.radioButton1.Visible = false;
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(88, 24);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(72, 16);
			this.radioButton2.TabIndex = 2;
			this.radioButton2.Visible = false;
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new System.Drawing.Point(168, 24);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(72, 16);
			this.radioButton3.TabIndex = 3;
			this.radioButton3.Visible = false;
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new System.Drawing.Point(248, 24);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(72, 16);
			this.radioButton4.TabIndex = 4;
			this.radioButton4.Visible = false;
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new System.Drawing.Point(8, 72);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(72, 16);
			this.radioButton5.TabIndex = 6;
			this.radioButton5.Visible = false;
			// 
			// radioButton6
			// 
			this.radioButton6.Location = new System.Drawing.Point(88, 72);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(72, 16);
			this.radioButton6.TabIndex = 7;
			this.radioButton6.Visible = false;
			// 
			// radioButton7
			// 
			this.radioButton7.Location = new System.Drawing.Point(168, 72);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new System.Drawing.Size(72, 16);
			this.radioButton7.TabIndex = 8;
			this.radioButton7.Visible = false;
			// 
			// radioButton8
			// 
			this.radioButton8.Location = new System.Drawing.Point(248, 72);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new System.Drawing.Size(72, 16);
			this.radioButton8.TabIndex = 9;
			this.radioButton8.Visible = false;
			// 
			// radioRecover
			// 
			this.radioRecover.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.radioRecover.Location = new System.Drawing.Point(8, 216);
			this.radioRecover.Name = "radioRecover";
			this.radioRecover.Size = new System.Drawing.Size(152, 16);
			this.radioRecover.TabIndex = 21;
			this.radioRecover.Tag = "Recover";
			this.radioRecover.Text = "バックアップの復元";
			// 
			// radioInitialize
			// 
			this.radioInitialize.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.radioInitialize.Location = new System.Drawing.Point(168, 216);
			this.radioInitialize.Name = "radioInitialize";
			this.radioInitialize.Size = new System.Drawing.Size(72, 16);
			this.radioInitialize.TabIndex = 22;
			this.radioInitialize.Tag = "Erase";
			this.radioInitialize.Text = "初期化";
			this.radioInitialize.Visible = false;
			// 
			// radioBackup
			// 
			this.radioBackup.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.radioBackup.Location = new System.Drawing.Point(248, 216);
			this.radioBackup.Name = "radioBackup";
			this.radioBackup.Size = new System.Drawing.Size(80, 16);
			this.radioBackup.TabIndex = 23;
			this.radioBackup.Tag = "Backup";
			this.radioBackup.Text = "バックアップ";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.SystemColors.ControlDark;
			this.label3.Location = new System.Drawing.Point(0, 96);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(336, 20);
			this.label3.TabIndex = 10;
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.Visible = false;
			// 
			// radioButton9
			// 
			this.radioButton9.Location = new System.Drawing.Point(8, 120);
			this.radioButton9.Name = "radioButton9";
			this.radioButton9.Size = new System.Drawing.Size(72, 16);
			this.radioButton9.TabIndex = 11;
			this.radioButton9.Visible = false;
			// 
			// radioButton10
			// 
			this.radioButton10.Location = new System.Drawing.Point(88, 120);
			this.radioButton10.Name = "radioButton10";
			this.radioButton10.Size = new System.Drawing.Size(72, 16);
			this.radioButton10.TabIndex = 12;
			this.radioButton10.Visible = false;
			// 
			// radioButton11
			// 
			this.radioButton11.Location = new System.Drawing.Point(168, 120);
			this.radioButton11.Name = "radioButton11";
			this.radioButton11.Size = new System.Drawing.Size(72, 16);
			this.radioButton11.TabIndex = 13;
			this.radioButton11.Visible = false;
			// 
			// radioButton12
			// 
			this.radioButton12.Location = new System.Drawing.Point(248, 120);
			this.radioButton12.Name = "radioButton12";
			this.radioButton12.Size = new System.Drawing.Size(72, 16);
			this.radioButton12.TabIndex = 14;
			this.radioButton12.Visible = false;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.SystemColors.ControlDark;
			this.label4.Location = new System.Drawing.Point(0, 144);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(336, 20);
			this.label4.TabIndex = 15;
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.Visible = false;
			// 
			// radioButton13
			// 
			this.radioButton13.Checked = true;
			this.radioButton13.Location = new System.Drawing.Point(8, 168);
			this.radioButton13.Name = "radioButton13";
			this.radioButton13.Size = new System.Drawing.Size(72, 16);
			this.radioButton13.TabIndex = 16;
			this.radioButton13.TabStop = true;
			this.radioButton13.Visible = false;
			// 
			// radioButton14
			// 
			this.radioButton14.Location = new System.Drawing.Point(88, 168);
			this.radioButton14.Name = "radioButton14";
			this.radioButton14.Size = new System.Drawing.Size(72, 16);
			this.radioButton14.TabIndex = 17;
			this.radioButton14.Visible = false;
			// 
			// radioButton15
			// 
			this.radioButton15.Location = new System.Drawing.Point(168, 168);
			this.radioButton15.Name = "radioButton15";
			this.radioButton15.Size = new System.Drawing.Size(72, 16);
			this.radioButton15.TabIndex = 18;
			this.radioButton15.Visible = false;
			// 
			// radioButton16
			// 
			this.radioButton16.Location = new System.Drawing.Point(248, 168);
			this.radioButton16.Name = "radioButton16";
			this.radioButton16.Size = new System.Drawing.Size(72, 16);
			this.radioButton16.TabIndex = 19;
			this.radioButton16.Visible = false;
			// 
			// JibaiRateUpdateForm
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(328, 280);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.radioButton1,
																		  this.button1,
																		  this.label2,
																		  this.label1,
																		  this.label0,
																		  this.button2,
																		  this.radioButton2,
																		  this.radioButton3,
																		  this.radioButton4,
																		  this.radioButton5,
																		  this.radioButton6,
																		  this.radioButton7,
																		  this.radioButton8,
																		  this.radioRecover,
																		  this.radioInitialize,
																		  this.radioBackup,
																		  this.label3,
																		  this.radioButton9,
																		  this.radioButton10,
																		  this.radioButton11,
																		  this.radioButton12,
																		  this.label4,
																		  this.radioButton13,
																		  this.radioButton14,
																		  this.radioButton15,
																		  this.radioButton16});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "JibaiRateUpdateForm";
			this.Text = "自賠責金額の更新";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JibaiRateUpdateForm_KeyDown);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args) 
		{
			// Each flag accepts either a dash or a slash and either letter case, for example "/q"
			// or "-Q".
			Application.EnableVisualStyles(); 
			
			bAuto = true;	// 強制的に自動実行
			foreach (string arg in args)
			{
				if ( arg == "-Q" || arg == "/Q" || arg == "-q" || arg == "/q" ) bQuiet = true;
				if ( arg == "-A" || arg == "/A" || arg == "-a" || arg == "/a" ) bAuto = true;
			}
			try
			{
				if (bAuto)
				{
					// An empty result or one with several folders is an error here; a folder
					// recorded twice also counts as several.
					string[] list = TalsarelCheck();
					// In quiet mode a missing or ambiguous install ends the program without any
					// message.
					if (list.Length == 0 && !bQuiet)
					{
						Msg("このパソコンには「整備」ソフトがインストールされていません", false, true);
					} 
					else if (list.Length > 1 && !bQuiet)
					{
						Msg("このパソコンには「整備」ソフトが複数インストールされています\r\n更新したいソフトのフォルダで実行してください。", false, true);
					} 
					else if (list.Length == 1)
					{
						// The ini file is repointed at the found folder before connecting, so the
						// date writes in MasterUpdate go to that install.
						IniFile.m_IniFileName = "";
						IniFile.m_IniFileName = list[0] + @"\ini\Talsarel.ini";	
						TalsarelService.SetupClientRemote();
						JibaiRateUpdateForm form = new JibaiRateUpdateForm();
						// With bQuiet set, Msg returns true, so a silent run always takes this
						// first branch.
						if (Msg("2023年度版本土, 離島, 沖縄, 沖縄離島の金額に更新します。よろしいですか？", true, false))
						{
							form.MasterUpdate("JibaiUpd.料金データ.1.2023年度版.本土.csv");
						}
						else
						{
							// A year the dialog does not match leaves the master unchanged and
							// shows nothing.
							wndSelectYear dlg = new wndSelectYear();
							dlg.ShowDialog();
							int year = dlg.SelectYear;
							if ( year == 2023 ) form.MasterUpdate("JibaiUpd.料金データ.1.2023年度版.本土.csv");
							else if ( year == 2021 ) form.MasterUpdate("JibaiUpd.料金データ.1.2021年度版.本土.csv");
						}
					}
				}
				else
				{
					TalsarelService.SetupClientRemote();
					Remote.server.LoadJibaiRate();
					Application.Run(new JibaiRateUpdateForm());
				}
			}
			catch (System.Exception ex)
			{
				// Any failure in either branch, including connecting, ends here with the exception
				// text and stack trace.
				Msg("サーバーに接続できませんでした。\r\n" + ex.Message + "\r\n" + ex.StackTrace, false, true);
			}
		}

		/// <summary>
		/// Resource names have the shape prefix.folder.ordinal.edition.region.csv; for
		/// "JibaiUpd.料金データ.1.2023年度版.本土.csv", Length-3 is index 3, the edition, which becomes a row
		/// label, and Length-2 is index 4, the region, which becomes a radio button.
		/// </summary>
		private void FormUpdate()
		{
			Assembly assm = System.Reflection.Assembly.GetExecutingAssembly();
			string[] manifests = assm.GetManifestResourceNames();
			// Sorting fixes the order in which editions claim rows and regions claim buttons.
			Array.Sort(manifests);
			foreach ( string csv in manifests )
			{
				if ( csv.EndsWith(".csv") && csv.IndexOf("2017年度版") == -1 )
				{
					// A resource that fails the trial import is still shown, but its button is
					// disabled.
					bool enable = MasterImportTest(csv);
					string[] file = csv.Split('.');
					string name = file[file.Length-3];
					string text = file[file.Length-2];
					// A row is reused when its label already shows this edition, otherwise the
					// first empty label is taken; a fifth edition, or a fifth region in a row,
					// matches nothing and is dropped.
					if ( EnableControl(label1, name, true, "") )
					{
						if ( !EnableControl(radioButton1, text, enable, csv) )
						{
							if ( !EnableControl(radioButton2, text, enable, csv) )
							{
								if ( !EnableControl(radioButton3, text, enable, csv) )
								{
									if ( !EnableControl(radioButton4, text, enable, csv) )
									{
									}
								}
							}
						}
					}
					else if ( EnableControl(label2, name, true, "") )
					{
						if ( !EnableControl(radioButton5, text, enable, csv) )
						{
							if ( !EnableControl(radioButton6, text, enable, csv) )
							{
								if ( !EnableControl(radioButton7, text, enable, csv) )
								{
									if ( !EnableControl(radioButton8, text, enable, csv) )
									{
									}
								}
							}
						}
					}
					else if ( EnableControl(label3, name, true, "") )
					{
						if ( !EnableControl(radioButton9, text, enable, csv) )
						{
							if ( !EnableControl(radioButton10, text, enable, csv) )
							{
								if ( !EnableControl(radioButton11, text, enable, csv) )
								{
									if ( !EnableControl(radioButton12, text, enable, csv) )
									{
									}
								}
							}
						}
					}
					else if ( EnableControl(label4, name, true, "") )
					{
						if ( !EnableControl(radioButton13, text, enable, csv) )
						{
							if ( !EnableControl(radioButton14, text, enable, csv) )
							{
								if ( !EnableControl(radioButton15, text, enable, csv) )
								{
									if ( !EnableControl(radioButton16, text, enable, csv) )
									{
									}
								}
							}
						}
					}
				}
			}
			// Each row is 48 pixels high, so the form shrinks by the unused rows: no rows removes
			// 192, and two rows (label3 empty) removes 96.
			if ( label1.Text == "" )
				this.Height -= 192;
			else if ( label2.Text == "" )
				this.Height -= 144;
			else if ( label3.Text == "" )
				this.Height -= 96;
			else if ( label4.Text == "" )
				this.Height -= 48;
		}

		/// <summary>
		/// Claims the control when it is free or already shows the same text, and stores the
		/// resource name in Tag for button1_Click; returns false so the caller tries the next
		/// control.
		/// </summary>
		private bool EnableControl(Control c, string text, bool enable, string path)
		{
			if ( c.Text == "" || c.Text == text )
			{
				c.Text = text;
				c.Visible = true;
				c.Enabled = enable;
				c.Tag = path;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns null when no radio button is checked.
		/// </summary>
		private Control FindSelectRadio()
		{
			foreach ( Control c in this.Controls )
				if ( c is RadioButton && ((RadioButton)c).Checked )
					return c;
			return null;			
		}
		
		private static bool Msg(string text, bool bOKCancel, bool bWarn)
		{
			string caption = "自賠責金額の更新";
			MessageBoxButtons button = (bOKCancel) ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
			// OK/Cancel questions use Warning or Question, plain notices use Error or Information.
			MessageBoxIcon icon = bOKCancel ? (bWarn ? MessageBoxIcon.Warning : MessageBoxIcon.Question) : (bWarn ? MessageBoxIcon.Error : MessageBoxIcon.Information);
			if ( bQuiet )
				return true;
			return (MessageBox.Show(text, caption, button, icon) == DialogResult.OK);
		}
		
		/// <summary>
		/// Finds install folders: the current directory wins alone if it holds either marker
		/// executable, otherwise every registry-listed folder holding one is returned.
		/// </summary>
		private static string[] TalsarelCheck()
		{
			string path = "";
			ArrayList pathlist = new ArrayList();
			try
			{
				path = Directory.GetCurrentDirectory();
				string[] list1 = Directory.GetFiles(path, "SeibiTalsarel.exe");
				string[] list2 = Directory.GetFiles(path, "BELLERO.Service.exe");
				if ( list1.Length > 0 || list2.Length > 0 )
				{
					pathlist.Add(path);
					// Returning here skips the registry, which lets a user with several installs
					// pick one by running from its folder.
					return (string[])pathlist.ToArray(typeof(string));
				}
			}
			catch
			{
			}

			string keyname = @"Software\JALVATEC\SeibiTalsarel\Setup";
			RegistryKey key = Registry.LocalMachine.OpenSubKey(keyname);
			try
			{
				// The names are Path01 to Path99, since "{0:0#}" pads to two digits (1 gives
				// "Path01", 10 gives "Path10"); a missing key skips the loop and yields an empty
				// list.
				for ( int i = 1; i < 100 && key != null; i++ )
				{
					string pathname = string.Format("Path{0:0#}", i);
					path = (string)key.GetValue(pathname);
					if ( path != null )
					{
						try
						{
							string[] list1 = Directory.GetFiles(path, "SeibiTalsarel.exe");
							string[] list2 = Directory.GetFiles(path, "BELLERO.Service.exe");
							if ( list1.Length > 0 || list2.Length > 0 )
							{
								pathlist.Add(path);
							}
						}
						catch
						{
						}
					}
				}
			}
			finally
			{
				if (key != null) key.Close();
			}
			return (string[])pathlist.ToArray(typeof(string));
		}

		private void UpdateJibaiRateUpdatedDate(string date)
		{
			IniFile.WriteIniString("JIBAIRATE", "UPDATEDATE", date.Trim());
		}
		
		private string LoadJibaiRateUpdatedDate()
		{
			return IniFile.GetIniString("JIBAIRATE", "UPDATEDATE", "");
		}
		
		private dsJibaiRate LoadJibaiRate()
		{
			return Remote.server.LoadJibaiRate();
		}

		/// <summary>
		/// Merging onto the current server copy replaces rows whose key matches and keeps server
		/// rows absent from ds, then the whole set is sent back.
		/// </summary>
		private void UpdateJibaiRate(dsJibaiRate ds)
		{
			dsJibaiRate dsTmp = LoadJibaiRate();
			dsTmp.Merge(ds);
			Remote.server.UpdateJibaiRate(dsTmp);
		}

		private dsJibaiRate LoadJibaiRate2()
		{
			return Remote.server.LoadJibaiRate2();
		}
		
		private void UpdateJibaiRate2(dsJibaiRate ds)
		{
			dsJibaiRate dsTmp = LoadJibaiRate2();
			dsTmp.Merge(ds);
			Remote.server.UpdateJibaiRate2(dsTmp);
		}
		
		private dsJibaiRate3 LoadJibaiRate3()
		{
			return Remote.server.LoadJibaiRate3();
		}

		private void UpdateJibaiRate3(dsJibaiRate3 dataSet)
		{
			dsJibaiRate3 dsTmp = LoadJibaiRate3();
			// Deleting every existing row first means rows missing from dataSet do not survive the
			// replacement.
			foreach (DataRow row in dsTmp.JibaiRate3.Select())	// 全部消してから追加
				row.Delete();
			dsTmp.Merge(dataSet);
			Remote.server.UpdateJibaiRate3(dsTmp);
		}
		
		/// <summary>
		/// Returns true when the sets differ: a mismatched cell, or a key present on one side only,
		/// which gives a null row whose indexing throws; false only when each row matches in both
		/// directions.
		/// </summary>
		private bool CompareDataSet(dsJibaiRate3 ds1, dsJibaiRate3 ds2)
		{
			try
			{
				foreach ( dsJibaiRate3.JibaiRate3Row row1 in ds1.JibaiRate3 )
				{
					dsJibaiRate3.JibaiRate3Row row2 = ds2.JibaiRate3.FindByarea_kbndatemonth(row1.area_kbn, row1.date, row1.month);
					// Cells are compared by position, so both sets need the same column order.
					for ( int i = 0; i < ds1.JibaiRate3.Columns.Count; i++ )
					{
						if ( !row1[i].Equals(row2[i]) )
							throw new System.Exception("不一致");
					}
				}
				foreach ( dsJibaiRate3.JibaiRate3Row row2 in ds2.JibaiRate3 )
				{
					dsJibaiRate3.JibaiRate3Row row1 = ds1.JibaiRate3.FindByarea_kbndatemonth(row2.area_kbn, row2.date, row2.month);
					for ( int i = 0; i < ds2.JibaiRate3.Columns.Count; i++ )
					{
						if ( !row1[i].Equals(row2[i]) )
							throw new System.Exception("不一致");
					}
				}
				return false;
			}
			catch
			{
				return true;
			}
		}
		
		/// <summary>
		/// Same check as above, keyed by month alone.
		/// </summary>
		private bool CompareDataSet(dsJibaiRate ds1, dsJibaiRate ds2)
		{
			try
			{
				foreach ( dsJibaiRate.JibaiRateRow row1 in ds1.JibaiRate )
				{
					dsJibaiRate.JibaiRateRow row2 = ds2.JibaiRate.FindBymonth(row1.month);
					for ( int i = 0; i < ds1.JibaiRate.Columns.Count; i++ )
					{
						if ( !row1[i].Equals(row2[i]) )
							throw new System.Exception("不一致");
					}
				}
				foreach ( dsJibaiRate.JibaiRateRow row2 in ds2.JibaiRate )
				{
					dsJibaiRate.JibaiRateRow row1 = ds1.JibaiRate.FindBymonth(row2.month);
					for ( int i = 0; i < ds2.JibaiRate.Columns.Count; i++ )
					{
						if ( !row1[i].Equals(row2[i]) )
							throw new System.Exception("不一致");
					}
				}
				return false;
			}
			catch
			{
				return true;
			}
		}
		
		/// <summary>
		/// Parses the resource and discards the result; any exception, such as a short file, means
		/// the entry is disabled.
		/// </summary>
		private bool MasterImportTest(string path)
		{
			try
			{
				string date = "";
				this.MasterImport(path, ref date);
				return true;
			}
			catch
			{
				return false;
			}
		}
		
		/// <summary>
		/// Writes the same layout MasterImport reads: the stored update date, a tab-separated
		/// header of column names, then one tab-separated line per row.
		/// </summary>
		private void MasterExport(StreamWriter sw, dsJibaiRate ds)
		{
			string date = LoadJibaiRateUpdatedDate();
			sw.WriteLine(date);

			DataColumnCollection columns = ds.Tables[0].Columns;
			for ( int i = 0; i < columns.Count; i++ )
				sw.Write("{0}{1}", (i==0)?"":"\t", columns[i].ColumnName);
			sw.WriteLine();

			foreach ( dsJibaiRate.JibaiRateRow row in ds.JibaiRate )
			{
				for ( int i = 0; i < row.ItemArray.Length; i++ )
					sw.Write("{0}{1}", (i==0)?"":"\t", row.ItemArray[i]);
				sw.WriteLine();
			}
		}
		
		/// <summary>
		/// Expected layout: a date line, then a tab-separated header line, then exactly 40 data
		/// rows. A shorter stream makes ReadLine return null and the Split throws. A cell that does
		/// not convert is stored as 0 by ToInt32, and a header name that is not a column throws.
		/// A path that names no embedded resource is read as a file, such as a saved backup.
		/// </summary>
		private dsJibaiRate MasterImport(string path, ref string date)
		{
			Assembly assm = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream stream = assm.GetManifestResourceStream(path) ?? File.OpenRead(path))
            {
                StreamReader sr = new StreamReader(stream);
                dsJibaiRate dsJibaiRate = new dsJibaiRate();

                date = sr.ReadLine();
                
                string[] columns = sr.ReadLine().Split('\t');
                for ( int i = 0; i < 40; i++ )
                {
                    dsJibaiRate.JibaiRateRow row = (dsJibaiRate.JibaiRateRow)dsJibaiRate.JibaiRate.NewRow();
                    string[] items = sr.ReadLine().Split('\t');
                    for ( int j = 0; j < items.Length; j++ )
                    {
                        // Cells map by header name, so the file's column order need not match the
                        // table's.
                        row[columns[j]] = ToInt32(items[j]);
                    }
                    dsJibaiRate.JibaiRate.AddJibaiRateRow(row);
                }
                return dsJibaiRate;
            }
		}

		/// <summary>
		/// Returns 0 for anything Convert.ToInt32 rejects, for example "abc" or an empty cell.
		/// </summary>
		public static int ToInt32(object val)
		{
			int d = 0;
			try
			{
				d = System.Convert.ToInt32(val);
			}
			catch
			{
			}
			return d;
		}

		/// <summary>
		/// Appends 40 rows for one region into dsJibaiRate3, keyed by area code, the integer date
		/// from the first line and month; the dsJibaiRate argument is not read.
		/// </summary>
		private void MasterImport(string path, ref dsJibaiRate dsJibaiRate, ref dsJibaiRate3 dsJibaiRate3, ref string date, byte areaKubun)
		{
			Assembly assm = System.Reflection.Assembly.GetExecutingAssembly();
            using (Stream stream = assm.GetManifestResourceStream(path))
            {
                StreamReader sr = new StreamReader(stream);

                date = sr.ReadLine();

                string[] columns = sr.ReadLine().Split('\t');
                for (int i = 0; i < 40; i++)
                {
                    dsJibaiRate3.JibaiRate3Row row = (dsJibaiRate3.JibaiRate3Row)dsJibaiRate3.JibaiRate3.NewRow();
                    string[] items = sr.ReadLine().Split('\t');
                    // Int32.Parse throws on a non-numeric first line, which aborts the whole
                    // three-table update in MasterUpdate.
                    row.date = Int32.Parse(date);
                    row.area_kbn = areaKubun;
                    for (int j = 0; j < items.Length; j++)
                    {
                        row[columns[j]] = ToInt32(items[j]);
                    }
                    dsJibaiRate3.JibaiRate3.AddJibaiRate3Row(row);
                }
            }
		}

		/// <summary>
		/// Restores a saved file into the primary table and moves the previous server contents into
		/// the secondary table.
		/// </summary>
		private void MasterRecover()
		{
			try
			{
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.DefaultExt = "csv";
				ofd.Filter = "CSVファイル(*.csv)|*.csv";
				if (ofd.ShowDialog(this) == DialogResult.OK )
				{
					string date = "";
					dsJibaiRate ds1 = MasterImport(ofd.FileName, ref date);
					// SetModifyFlag marks the loaded rows as changed so they count as new data
					// when written to the secondary table.
					dsJibaiRate ds2 = SetModifyFlag(LoadJibaiRate());
					// The date is stored before the comparison, so it is written even when the
					// master is reported as already current.
					UpdateJibaiRateUpdatedDate(date);
					if ( CompareDataSet(ds1, ds2) )
					{
						UpdateJibaiRate(ds1);
						try
						{
							// A failure writing the secondary table is ignored after the primary
							// write has gone through.
							UpdateJibaiRate2(ds2);
						}
						catch
						{
						}
					}
					else
					{
						Msg("マスターはすでに更新されています。", false, false);
					}
				}
			}
			catch
			{
				Msg("マスターの更新に失敗しました。", false, true);
			}
		}

		/// <summary>
		/// Saves the primary table from the server in the format MasterRecover reads back.
		/// </summary>
		private void MasterBackup()
		{
			try
			{
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.DefaultExt = "csv";
				sfd.Filter = "CSVファイル(*.csv)|*.csv";
				if ( sfd.ShowDialog(this) == DialogResult.OK )
				{
					dsJibaiRate ds = LoadJibaiRate();
					using ( StreamWriter sw = new StreamWriter(sfd.FileName) )
					{
						MasterExport(sw, ds);
					}
				}
			}
			catch
			{
				Msg("マスターの読込に失敗しました。", false, true);
			}
		}
		
		private bool MasterUpdate(string path)
		{
			try
			{
				string date = "";
				dsJibaiRate ds1 = new dsJibaiRate();
				dsJibaiRate ds2 = new dsJibaiRate();
				dsJibaiRate3 ds3_1 = new dsJibaiRate3();
				string[] file2 = path.Split('.');
				string text1 = file2[3];
				string text2 = "2020年度版";
				if (text1 == "2023年度版")
				{
					text2 = "2021年度版";
				}
				try
				{
					file2[3] = text1;
					// Only the primary edition's date reaches the ini file, and it is written
					// before any server update, so it stays even when a later call fails.
					ds1 = MasterImport(string.Join(".", file2), ref date);
					UpdateJibaiRateUpdatedDate(date);
					file2[3] = text2;
					ds2 = MasterImport(string.Join(".", file2), ref date);
					UpdateJibaiRate(ds1);
					UpdateJibaiRate2(ds2);
					// After the two rate tables are written, Update().Execute() runs before the
					// three-table step.
					new BELLERO.Master.Update().Execute();
					// The region table is built only when the server reports 1; it takes all four
					// regions of both editions, whatever region the given path named.
					if ( Remote.server.CheckJibaiRate3 == 1 )
					{
						// Indexes 2 and 4 are the ordinal and region; each ordinal is set together
						// with its region name, because the resource name needs both.
						ds3_1 = new dsJibaiRate3();
						file2[3] = text1;
						file2[2] = "1";
						file2[4] = "本土";
						MasterImport(string.Join(".", file2), ref ds1, ref ds3_1, ref date, GetAreaKubunCode(file2[4]));
						file2[2] = "2";
						file2[4] = "本土離島";
						MasterImport(string.Join(".", file2), ref ds1, ref ds3_1, ref date, GetAreaKubunCode(file2[4]));
						file2[2] = "3";
						file2[4] = "沖縄";
						MasterImport(string.Join(".", file2), ref ds1, ref ds3_1, ref date, GetAreaKubunCode(file2[4]));
						file2[2] = "4";
						file2[4] = "沖縄離島";
						MasterImport(string.Join(".", file2), ref ds1, ref ds3_1, ref date, GetAreaKubunCode(file2[4]));

						file2[3] = text2;
						file2[2] = "1";
						file2[4] = "本土";
						MasterImport(string.Join(".", file2), ref ds1, ref ds3_1, ref date, GetAreaKubunCode(file2[4]));
						file2[2] = "2";
						file2[4] = "本土離島";
						MasterImport(string.Join(".", file2), ref ds1, ref ds3_1, ref date, GetAreaKubunCode(file2[4]));
						file2[2] = "3";
						file2[4] = "沖縄";
						MasterImport(string.Join(".", file2), ref ds1, ref ds3_1, ref date, GetAreaKubunCode(file2[4]));
						file2[2] = "4";
						file2[4] = "沖縄離島";
						MasterImport(string.Join(".", file2), ref ds1, ref ds3_1, ref date, GetAreaKubunCode(file2[4]));

						dsJibaiRate3 ds3_2 = SetModifyFlag(LoadJibaiRate3());

						// The server copy is marked modified first, and the replacement is sent
						// only when the sets differ.
						if (CompareDataSet(ds3_1, ds3_2))
						{
							UpdateJibaiRate3(ds3_1);
						}
					}
				}
				catch( System.Exception ex )
				{
					// Errors after the connection step end up here, with a notice rather than the
					// failure message; the method returns true on every path.
					Msg("サーバーに接続できませんでした。クライアント情報のみ更新されました。\r\n" + ex.Message, false, false);
					return true;
				}
			}
			catch
			{
				Msg("マスターの更新に失敗しました。", false, true);
				return true;
			}
			Msg("マスターの更新に成功しました。", false, false);
			return true;
		}
		
		/// <summary>
		/// Only reachable through the Initialize button, which Ctrl+Shift reveals; it clears the
		/// update date and deletes every primary row after a confirmation.
		/// </summary>
		private void MasterErase()
		{
			try
			{
				if ( Msg("マスターの内容は全て消去されます。続けますか？", true, true) )
				{
					dsJibaiRate ds = LoadJibaiRate();
					foreach ( dsJibaiRate.JibaiRateRow row in ds.JibaiRate )
						row.Delete();
					UpdateJibaiRateUpdatedDate("");
					UpdateJibaiRate(ds);
				}
			}
			catch
			{
				Msg("マスターの更新に失敗しました。", false, true);
			}
		}

		/// <summary>
		/// Adding and subtracting 1 leaves the value as it was but assigns the column twice, which
		/// marks an unchanged row as modified.
		/// </summary>
		private dsJibaiRate SetModifyFlag(dsJibaiRate ds)
		{
			foreach ( dsJibaiRate.JibaiRateRow row in ds.JibaiRate )
			{
				row[1] = (int)row[1] + 1;	// modifyフラグに
				row[1] = (int)row[1] - 1;	// modifyフラグに
			}
			return ds;
		}

		private dsJibaiRate3 SetModifyFlag(dsJibaiRate3 ds)
		{
			foreach ( dsJibaiRate3.JibaiRate3Row row in ds.JibaiRate3 )
			{
				row[1] = (int)row[1] + 1;	// modifyフラグに
				row[1] = (int)row[1] - 1;	// modifyフラグに
			}
			return ds;
		}

		/// <summary>
		/// Maps the four region names to 0 to 3; any other name also gives 0.
		/// </summary>
		private byte GetAreaKubunCode(string areaKubunName)
		{
			byte areaKubun = 0;
			switch (areaKubunName)
			{
				case "本土":
					areaKubun = 0;
					break;
				case "本土離島":
					areaKubun = 1;
					break;
				case "沖縄":
					areaKubun = 2;
					break;
				case "沖縄離島":
					areaKubun = 3;
					break;
			}
			return areaKubun;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The Tag is either one of the fixed action words or a resource name set by
			// EnableControl.
			string path = FindSelectRadio().Tag as string;
			if ( path == null || path == "" ) return;
			if ( path.Equals("Recover") )
			{
				MasterRecover();
			}
			else if ( path.Equals("Backup") )
			{
				MasterBackup();
			}
			else if ( path.Equals("Erase") )
			{
				MasterErase();
			}
			else
			{
				MasterUpdate(path);
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Also reached through Escape, since button2 is the form's CancelButton.
			System.Windows.Forms.Application.Exit();
		}

		private void JibaiRateUpdateForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview makes the form see this key combination before the focused control does.
			if ( e.Control && e.Shift )
				radioInitialize.Visible = true;
		}
	}
}

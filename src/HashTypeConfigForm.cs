/*
 * A dialog that lets the user pick which hash and checksum types are enabled, with the choice kept
 * in the static selectedHashes array that the rest of the program can read. The checkbox list is
 * filled from that array on construction and each time the form becomes visible. Edits stay in the
 * checkboxes until Apply copies them back into the array and hides the form. The static
 * constructor starts with every listed type enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class HashTypeConfigForm : Form
{
	public HashTypeConfigForm()
	{
		// The controls must exist before UpdateUI can set their checked state.
		this.InitializeComponent();
		this.UpdateUI();
	}

	/// <summary>
	/// Each constant is an item's position in hashList and its slot in selectedHashes, so
	/// reordering the items means changing these to match.
	/// </summary>
	public const int Md2Index = 0;
	public const int Md4Index = 1;
	public const int Md5Index = 2;
	public const int Sha1Index = 3;
	public const int Sha256Index = 4;
	public const int Sha384Index = 5;
	public const int Sha512Index = 6;
	public const int GHash32_3Index = 7;
	public const int GHash32_5Index = 8;
	public const int Fcs16Index = 9;
	public const int Fcs32Index = 10;
	public const int Ripemd128Index = 11;
	public const int Ripemd160Index = 12;
	public const int Ripemd256Index = 13;
	public const int Ripemd320Index = 14;
	public const int WhirlpoolIndex = 15;
	public const int HavalIndex = 16;
	public const int PanamaIndex = 17;
	public const int TigerIndex = 18;
	public const int GostIndex = 19;
	public const int SizeHash32Index = 20;
	public const int Adler32Index = 21;
	public const int Ed2kHashIndex = 22;
	public const int Ed2kLinkIndex = 23;
	public const int Ed2kHtmlLinkIndex = 24;
	public const int Crc16Index = 25;
	public const int Crc16CcittIndex = 26;
	public const int Crc32Index = 27;

	/// <summary>
	/// Static, so every instance and any other code share one selection, keyed by the index
	/// constants.
	/// </summary>
	public static bool[] selectedHashes = new bool[Module.CS_FILE_NUM_TYPE];
	public CheckedListBox hashList;
	private Button btnSaveClose;
	private Container components = null;
	private Button btnSelectAll;
	private Button btnSelectNone;
	private int maxItems;

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.maxItems = (int)Module.CS_FILE_NUM_TYPE;
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HashTypeConfigForm));
		this.hashList = new CheckedListBox();
		this.btnSaveClose = new Button();
		this.btnSelectAll = new Button();
		this.btnSelectNone = new Button();
		this.SuspendLayout();
		this.hashList.BackColor = SystemColors.Control;
		this.hashList.BorderStyle = BorderStyle.None;
		this.hashList.CheckOnClick = true;
		this.hashList.Items.AddRange(new object[]
		{
			"MD2",
			"MD4",
			"MD5",
			"SHA-1",
			"SHA-256",
			"SHA-384",
			"SHA-512",
			"GHash-32-3",
			"GHash-32-5",
			"FCS-16",
			"FCS-32",
			"RIPEMD-128",
			"RIPEMD-160",
			"RIPEMD-256",
			"RIPEMD-320",
			"Whirlpool",
			"HAVAL",
			"Panama",
			"Tiger",
			"GOST",
			"SizeHash-32",
			"Adler32",
			"Ed2k Hash",
			"Ed2k Link",
			"Ed2k HTML Link",
			"CRC-16",
			"CRC-16-CCITT",
			"CRC-32"
		});
		this.hashList.Location = new Point(8, 8);
		this.hashList.MultiColumn = true;
		this.hashList.Name = "checkedListBox1";
		this.hashList.Size = new Size(248, 220);
		this.hashList.TabIndex = 0;
		this.hashList.ThreeDCheckBoxes = true;
		this.btnSaveClose.Location = new Point(8, 263);
		this.btnSaveClose.Name = "button1";
		this.btnSaveClose.Size = new Size(218, 25);
		this.btnSaveClose.TabIndex = 1;
		this.btnSaveClose.Text = "Apply";
		this.btnSaveClose.Click += this.btnSaveClose_Click;
		this.btnSelectAll.Location = new Point(8, 233);
		this.btnSelectAll.Name = "button2";
		this.btnSelectAll.Size = new Size(104, 25);
		this.btnSelectAll.TabIndex = 2;
		this.btnSelectAll.Text = "Select All";
		this.btnSelectAll.Click += this.btnSelectAll_Click;
		this.btnSelectNone.Location = new Point(122, 233);
		this.btnSelectNone.Name = "button3";
		this.btnSelectNone.Size = new Size(104, 25);
		this.btnSelectNone.TabIndex = 3;
		this.btnSelectNone.Text = "Select None";
		this.btnSelectNone.Click += this.btnSelectNone_Click;
		this.AutoScaleBaseSize = new Size(5, 13);
		this.ClientSize = new Size(234, 296);
		this.Controls.Add(this.btnSelectNone);
		this.Controls.Add(this.btnSelectAll);
		this.Controls.Add(this.btnSaveClose);
		this.Controls.Add(this.hashList);
		this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		this.Icon = (Icon)resources.GetObject("$this.Icon");
		this.MaximizeBox = false;
		this.Name = "TypeConfig";
		this.SizeGripStyle = SizeGripStyle.Hide;
		this.Text = "Hash Type Configuration";
		this.VisibleChanged += FormVisible;
		this.ResumeLayout(false);
	}

	private void UpdateUI()
	{
		int num = 0;
		if (num < this.maxItems)
		{
			do
			{
				if (selectedHashes[num])
				{
					this.hashList.SetItemChecked(num, true);
				}
				else
				{
					this.hashList.SetItemChecked(num, false);
				}
				num++;
			}
			while (num < this.maxItems);
		}
	}

	/// <summary>
	/// Copies each item's checked state to the same index; unchecking "MD5" sets selectedHashes[2]
	/// to false.
	/// </summary>
	private void btnSaveClose_Click(object sender, EventArgs e)
	{
		int num = 0;
		if (this.hashList.Items.Count > 0)
		{
			do
			{
				if (this.hashList.GetItemChecked(num))
				{
					selectedHashes[num] = true;
				}
				else
				{
					selectedHashes[num] = false;
				}
				num++;
			}
			while (num < this.hashList.Items.Count);
		}
		// Hiding rather than closing keeps the instance for reuse, and the next show reloads the
		// list through FormVisible.
		this.Visible = false;
	}

	/// <summary>
	/// Changes only the checkboxes; selectedHashes is unchanged until Apply.
	/// </summary>
	private void btnSelectAll_Click(object sender, EventArgs e)
	{
		int num = 0;
		if (this.hashList.Items.Count > 0)
		{
			do
			{
				this.hashList.SetItemChecked(num, true);
				num++;
			}
			while (num < this.hashList.Items.Count);
		}
	}

	private void btnSelectNone_Click(object sender, EventArgs e)
	{
		int num = 0;
		if (this.hashList.Items.Count > 0)
		{
			do
			{
				this.hashList.SetItemChecked(num, false);
				num++;
			}
			while (num < this.hashList.Items.Count);
		}
	}

	/// <summary>
	/// Runs on both show and hide; reloading on show drops unapplied edits from an earlier showing.
	/// Errors are ignored and the list stays as it was.
	/// </summary>
	private void FormVisible(object sender, EventArgs e)
	{
		try
		{
			this.UpdateUI();
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Runs once before first use of the class.
	/// </summary>
	static HashTypeConfigForm()
	{
		selectedHashes[0] = true;
		selectedHashes[1] = true;
		selectedHashes[2] = true;
		selectedHashes[3] = true;
		selectedHashes[4] = true;
		selectedHashes[5] = true;
		selectedHashes[6] = true;
		selectedHashes[7] = true;
		selectedHashes[8] = true;
		selectedHashes[9] = true;
		selectedHashes[10] = true;
		selectedHashes[11] = true;
		selectedHashes[12] = true;
		selectedHashes[13] = true;
		selectedHashes[14] = true;
		selectedHashes[15] = true;
		selectedHashes[16] = true;
		selectedHashes[17] = true;
		selectedHashes[18] = true;
		selectedHashes[19] = true;
		selectedHashes[20] = true;
		selectedHashes[21] = true;
		selectedHashes[22] = true;
		selectedHashes[23] = true;
		selectedHashes[24] = true;
		selectedHashes[25] = true;
		selectedHashes[26] = true;
		selectedHashes[27] = true;
	}
}

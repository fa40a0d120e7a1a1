/*
 * A modal WinForms dialog that searches m_syohn in PostgreSQL and returns the chosen row's
 * syohn_no through 商品番号. 検索 turns each non-blank filter box into an AND clause with a numbered
 * parameter via 条件, then binds the grid to the table that 読込 fills. Every lookup in the form goes
 * through 読込, and each call opens its own connection from the "SYOHN" connection string. Each code
 * box is paired with a list and a name label: F4 drops the list, which reloads its master rows, a
 * committed pick fills both box and label, and leaving a box looks its name up again. Picking a
 * grid row stores the number and sets DialogResult to OK, while F12 sets it to Cancel.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;

namespace frmSYOHN_SELECT
{
	public partial class mFrmSYOHN_SELECT
	{
		private Label _lblTITLE, _lbl部門, _lbl部門から, _lbl部門名F, _lbl部門名T, _lblメーカー, _lblメーカーから, _lblメーカー名F, _lblメーカー名T, _lblクラス, _lblクラスから, _lblクラス名F, _lblクラス名T;
		private Label _lbl登録日付, _lbl登録日付から, _lbl棚番号, _lbl棚番号から, _lbl店舗, _lbl店舗名, _lbl商品名, _lblMemo1, _lbl商品番号;
		private NnsTextBox.NnsTextBox _txt部門F, _txt部門T, _txtメーカーF, _txtメーカーT, _txtクラスF, _txtクラスT, _txt登録日付F, _txt登録日付T, _txt棚番号F, _txt棚番号T, _txt店舗, _txt商品名, _txt商品番号;
		private ComboBox _cbo店舗, _cbo部門F, _cbo部門T, _cboメーカーF, _cboメーカーT, _cboクラスF, _cboクラスT;
		private DataGridView _dgvBody;
		private cntFkeyPanel86.cntFkeyPanel86 _CntFP;
		private GroupBox _gbx検索方法;
		private RadioButton _rbn部分一致, _rbn前方一致;
		private Panel _pnlHead;
		/// <summary>
		/// Null until 選択 stores a grid row's value; only 選択 writes it, so a Cancel close leaves it
		/// null.
		/// </summary>
		private string _商品番号;

		public mFrmSYOHN_SELECT()
		{
			InitializeComponent();
		}

		/// <summary>選択された商品番号(選択されずに閉じたときは null)</summary>
		public string 商品番号
		{
			get { return _商品番号; }
		}

		/// <summary>
		/// Builds every control in code, with filter rows 28 px apart. Each ranged code row has its
		/// box at x 90, list button at 142 and name label at 166, and its To side repeats these 256
		/// px further right. SuspendLayout and ResumeLayout keep the many additions from each
		/// forcing a layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			pnlHead = new Panel { Dock = DockStyle.Top, Height = 40, BackColor = Color.Navy };
			Controls.Add(pnlHead);
			配置(lblTITLE = new Label { ForeColor = Color.White, Font = new Font(Font.FontFamily, 14, FontStyle.Bold), Height = 34 }, "商品選択", 10, 4, 300, pnlHead);
			配置(lbl店舗 = new Label(), "店舗", 10, 52, 75);
			配置(txt店舗 = new NnsTextBox.NnsTextBox(), "", 90, 50, 50);
			配置(cbo店舗 = new ComboBox(), "", 142, 50, 20);
			配置(lbl店舗名 = new Label(), "", 166, 50, 150);
			配置(lbl部門 = new Label(), "部門", 10, 80, 75);
			配置(txt部門F = new NnsTextBox.NnsTextBox(), "", 90, 78, 50);
			配置(cbo部門F = new ComboBox(), "", 142, 78, 20);
			配置(lbl部門名F = new Label(), "", 166, 78, 150);
			配置(lbl部門から = new Label(), "～", 322, 80, 20);
			配置(txt部門T = new NnsTextBox.NnsTextBox(), "", 346, 78, 50);
			配置(cbo部門T = new ComboBox(), "", 398, 78, 20);
			配置(lbl部門名T = new Label(), "", 422, 78, 150);
			配置(lblメーカー = new Label(), "メーカー", 10, 108, 75);
			配置(txtメーカーF = new NnsTextBox.NnsTextBox(), "", 90, 106, 50);
			配置(cboメーカーF = new ComboBox(), "", 142, 106, 20);
			配置(lblメーカー名F = new Label(), "", 166, 106, 150);
			配置(lblメーカーから = new Label(), "～", 322, 108, 20);
			配置(txtメーカーT = new NnsTextBox.NnsTextBox(), "", 346, 106, 50);
			配置(cboメーカーT = new ComboBox(), "", 398, 106, 20);
			配置(lblメーカー名T = new Label(), "", 422, 106, 150);
			配置(lblクラス = new Label(), "クラス", 10, 136, 75);
			配置(txtクラスF = new NnsTextBox.NnsTextBox(), "", 90, 134, 50);
			配置(cboクラスF = new ComboBox(), "", 142, 134, 20);
			配置(lblクラス名F = new Label(), "", 166, 134, 150);
			配置(lblクラスから = new Label(), "～", 322, 136, 20);
			配置(txtクラスT = new NnsTextBox.NnsTextBox(), "", 346, 134, 50);
			配置(cboクラスT = new ComboBox(), "", 398, 134, 20);
			配置(lblクラス名T = new Label(), "", 422, 134, 150);
			配置(lbl登録日付 = new Label(), "登録日付", 10, 164, 75);
			配置(txt登録日付F = new NnsTextBox.NnsTextBox(), "", 90, 162, 100);
			配置(lbl登録日付から = new Label(), "～", 196, 164, 20);
			配置(txt登録日付T = new NnsTextBox.NnsTextBox(), "", 220, 162, 100);
			配置(lbl棚番号 = new Label(), "棚番号", 10, 192, 75);
			配置(txt棚番号F = new NnsTextBox.NnsTextBox(), "", 90, 190, 100);
			配置(lbl棚番号から = new Label(), "～", 196, 192, 20);
			配置(txt棚番号T = new NnsTextBox.NnsTextBox(), "", 220, 190, 100);
			配置(lbl商品名 = new Label(), "商品名", 10, 220, 75);
			配置(txt商品名 = new NnsTextBox.NnsTextBox(), "", 90, 218, 250);
			配置(gbx検索方法 = new GroupBox { Height = 46 }, "検索方法", 350, 204, 200);
			配置(rbn部分一致 = new RadioButton { Checked = true }, "部分一致", 10, 18, 90, gbx検索方法);
			配置(rbn前方一致 = new RadioButton(), "前方一致", 100, 18, 90, gbx検索方法);
			配置(lbl商品番号 = new Label(), "商品番号", 10, 256, 75);
			配置(txt商品番号 = new NnsTextBox.NnsTextBox(), "", 90, 254, 150);
			配置(lblMemo1 = new Label(), "※コード欄でF4を押すと一覧を表示します。行をダブルクリックするか「選択」で商品を選びます。", 10, 282, 770);
			dgvBody = new DataGridView { Bounds = new Rectangle(10, 306, 770, 210), AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
			dgvBody.Columns.Add(new DataGridViewButtonColumn { Name = "選択", HeaderText = "", Text = "選択", UseColumnTextForButtonValue = true, Width = 50 });
			Controls.Add(dgvBody);
			CntFP = new cntFkeyPanel86.cntFkeyPanel86 { Dock = DockStyle.Bottom, Height = 42 };
			Controls.Add(CntFP);
			CntFP.SetCaption(Keys.F5, "検索");
			CntFP.SetCaption(Keys.F12, "終了");
			ClientSize = new Size(790, 570);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "商品選択";
			ResumeLayout(false);
		}

		/// <summary>
		/// Sets the text, position and width, then adds the control to parent, or to the form when
		/// parent is null. Combos become pick-only lists with TabStop off, so Tab moves between
		/// code boxes and skips the list buttons. A label with empty text gets a sunken border,
		/// which marks the name labels that 名称表示 and 一覧選択 fill.
		/// </summary>
		private void 配置(Control ctl, string text, int x, int y, int width, Control parent = null)
		{
			ctl.Text = text;
			ctl.Location = new Point(x, y);
			ctl.Width = width;
			if (ctl is ComboBox cbo)
			{
				cbo.DropDownStyle = ComboBoxStyle.DropDownList;
				cbo.DropDownWidth = 200;
				cbo.ItemHeight = 20;
				ctl.TabStop = false;
			}
			else if (ctl is Label lbl && text == "")
			{
				lbl.BorderStyle = BorderStyle.Fixed3D;
			}
			(parent ?? this).Controls.Add(ctl);
		}

		/// <summary>
		/// F5 runs 検索; F12 sets DialogResult to Cancel, which closes the modal form; other keys do
		/// nothing.
		/// </summary>
		private void CntFP_cntFkey_Down(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F5:
					検索();
					break;
				case Keys.F12:
					DialogResult = DialogResult.Cancel;
					break;
			}
		}

		private void 検索()
		{
			// A bound keeps MinValue or MaxValue only when its box is blank, and in that case 条件
			// skips it anyway. A non-blank box that TryParse rejects stops the search before any
			// query runs, so the grid keeps its previous rows.
			DateTime 日付F = DateTime.MinValue, 日付T = DateTime.MaxValue;
			if (!(txt登録日付F.Text == "" || DateTime.TryParse(txt登録日付F.Text, out 日付F)) || !(txt登録日付T.Text == "" || DateTime.TryParse(txt登録日付T.Text, out 日付T)))
			{
				MessageBox.Show("登録日付が正しくありません。", Text);
				return;
			}

			// WHERE TRUE lets every filter be appended as " AND ..." without tracking which clause
			// comes first. The LEFT JOINs keep rows whose code has no master row. The aliases
			// become the grid column names, and 選択 reads the 商品番号 column by name.
			NpgsqlCommand cmd = new NpgsqlCommand("SELECT s.syohn_no AS 商品番号, s.syohn_nm AS 商品名, b.nm AS 部門, m.nm AS メーカー, c.nm AS クラス, s.tana_no AS 棚番号, s.toroku_dt AS 登録日付" +
				" FROM m_syohn s LEFT JOIN m_bumon b ON b.cd = s.bumon_cd LEFT JOIN m_maker m ON m.cd = s.maker_cd LEFT JOIN m_class c ON c.cd = s.class_cd WHERE TRUE");
			条件(cmd, "s.tenpo_cd =", txt店舗.Text);
			条件(cmd, "s.bumon_cd >=", txt部門F.Text);
			条件(cmd, "s.bumon_cd <=", txt部門T.Text);
			条件(cmd, "s.maker_cd >=", txtメーカーF.Text);
			条件(cmd, "s.maker_cd <=", txtメーカーT.Text);
			条件(cmd, "s.class_cd >=", txtクラスF.Text);
			条件(cmd, "s.class_cd <=", txtクラスT.Text);
			// Dates are bound as DateTime so the comparison is by date; the text is passed only so
			// that a blank box skips the clause.
			条件(cmd, "s.toroku_dt >=", txt登録日付F.Text, 日付F);
			条件(cmd, "s.toroku_dt <=", txt登録日付T.Text, 日付T);
			条件(cmd, "s.tana_no >=", txt棚番号F.Text);
			条件(cmd, "s.tana_no <=", txt棚番号T.Text);
			// 部分一致 wraps the text as %text% and 前方一致 gives text%, so りんご becomes %りんご% or りんご%;
			// the 商品番号 filter below always uses a prefix match.
			条件(cmd, "s.syohn_nm LIKE", txt商品名.Text, (rbn部分一致.Checked ? "%" : "") + txt商品名.Text + "%");
			条件(cmd, "s.syohn_no LIKE", txt商品番号.Text, txt商品番号.Text + "%");
			cmd.CommandText += " ORDER BY s.syohn_no";
			// Binding a new table replaces the old rows, and the generated columns follow the 選択
			// button column added in InitializeComponent. Rows.Count counts data rows only,
			// because AllowUserToAddRows is off.
			dgvBody.DataSource = 読込(cmd);
			if (dgvBody.Rows.Count == 0)
				MessageBox.Show("該当する商品がありません。", Text);
		}

		private static void 条件(NpgsqlCommand cmd, string 式, string 入力, object 値 = null)
		{
			if (入力 == "")
				return;
			cmd.CommandText += " AND " + 式 + " @p" + cmd.Parameters.Count;
			cmd.Parameters.AddWithValue("p" + cmd.Parameters.Count, 値 ?? 入力);
		}

		/// <summary>
		/// Gives the command a fresh connection and disposes it at the end of the using. Fill opens
		/// and closes a closed connection itself, so no explicit Open is needed. A query with no
		/// matches returns an empty table.
		/// </summary>
		private static DataTable 読込(NpgsqlCommand cmd)
		{
			DataTable dt = new DataTable();
			using (cmd.Connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["SYOHN"].ConnectionString))
				new NpgsqlDataAdapter(cmd).Fill(dt);
			return dt;
		}

		/// <summary>
		/// Only the code is a parameter; the table name is concatenated into the query. A code with
		/// no row, such as "99", clears the label.
		/// </summary>
		private static void 名称表示(TextBox txt, Label lbl, string 表)
		{
			NpgsqlCommand cmd = new NpgsqlCommand("SELECT nm FROM " + 表 + " WHERE cd = @p0");
			cmd.Parameters.AddWithValue("p0", txt.Text);
			DataTable dt = 読込(cmd);
			lbl.Text = dt.Rows.Count == 0 ? "" : dt.Rows[0]["nm"].ToString();
		}

		/// <summary>
		/// Reloads the master rows on every drop-down. 表示 is built with PostgreSQL ||, so cd "02"
		/// is shown followed by a space and its nm; the value is cd.
		/// </summary>
		private static void 一覧表示(ComboBox cbo, string 表)
		{
			cbo.DisplayMember = "表示";
			cbo.ValueMember = "cd";
			cbo.DataSource = 読込(new NpgsqlCommand("SELECT cd, nm, cd || ' ' || nm AS 表示 FROM " + 表 + " ORDER BY cd"));
		}

		/// <summary>
		/// Copies the picked row's cd into the box and its nm into the label straight from the
		/// bound row, so no second query is needed.
		/// </summary>
		private static void 一覧選択(ComboBox cbo, TextBox txt, Label lbl)
		{
			txt.Text = cbo.SelectedValue.ToString();
			lbl.Text = ((DataRowView)cbo.SelectedItem)["nm"].ToString();
		}

		/// <summary>
		/// Setting DroppedDown opens the list, and the matching _DropDown handler loads its rows
		/// through 一覧表示.
		/// </summary>
		private static void F4(KeyEventArgs e, ComboBox cbo)
		{
			if (e.KeyCode == Keys.F4)
				cbo.DroppedDown = true;
		}

		/// <summary>
		/// Fills To from From only when To is blank, so an upper bound the user typed survives;
		/// From A-01 with a blank To gives the range A-01 to A-01.
		/// </summary>
		private static void 範囲複写(TextBox txtF, TextBox txtT)
		{
			if (txtT.Text == "")
				txtT.Text = txtF.Text;
		}

		/// <summary>
		/// A negative index comes from header clicks and is ignored. Setting DialogResult on the
		/// modal form closes it, so ShowDialog returns OK.
		/// </summary>
		private void 選択(int row)
		{
			if (row < 0)
				return;
			_商品番号 = dgvBody.Rows[row].Cells["商品番号"].Value.ToString();
			DialogResult = DialogResult.OK;
		}

		private void dgvBody_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { 選択(e.RowIndex); }
		/// <summary>
		/// Only clicks in the button column count; it was added before binding, so it stays ahead
		/// of the data columns.
		/// </summary>
		private void dgvBody_CellContentClick(object sender, DataGridViewCellEventArgs e) { if (e.ColumnIndex == dgvBody.Columns["選択"].Index) 選択(e.RowIndex); }

		private void txtTenpo_KeyDown(object sender, KeyEventArgs e) { F4(e, cbo店舗); }
		private void txtBumon_From_KeyDown(object sender, KeyEventArgs e) { F4(e, cbo部門F); }
		private void txtBumon_To_KeyDown(object sender, KeyEventArgs e) { F4(e, cbo部門T); }
		private void txtMaker_From_KeyDown(object sender, KeyEventArgs e) { F4(e, cboメーカーF); }
		private void txtMaker_To_KeyDown(object sender, KeyEventArgs e) { F4(e, cboメーカーT); }
		private void txtClass_From_KeyDown(object sender, KeyEventArgs e) { F4(e, cboクラスF); }
		private void txtClass_To_KeyDown(object sender, KeyEventArgs e) { F4(e, cboクラスT); }

		/// <summary>
		/// Leaving a code box refreshes its name label, so a typed code and its shown name stay in
		/// step.
		/// </summary>
		private void txtTenpo_LostFocus(object sender, EventArgs e) { 名称表示(txt店舗, lbl店舗名, "m_tenpo"); }
		private void txtBumon_From_LostFocus(object sender, EventArgs e) { 名称表示(txt部門F, lbl部門名F, "m_bumon"); }
		private void txtBumon_To_LostFocus(object sender, EventArgs e) { 名称表示(txt部門T, lbl部門名T, "m_bumon"); }
		private void txtMaker_From_LostFocus(object sender, EventArgs e) { 名称表示(txtメーカーF, lblメーカー名F, "m_maker"); }
		private void txtMaker_To_LostFocus(object sender, EventArgs e) { 名称表示(txtメーカーT, lblメーカー名T, "m_maker"); }
		private void txtClass_From_LostFocus(object sender, EventArgs e) { 名称表示(txtクラスF, lblクラス名F, "m_class"); }
		private void txtClass_To_LostFocus(object sender, EventArgs e) { 名称表示(txtクラスT, lblクラス名T, "m_class"); }
		private void txt登録日付F_LostFocus(object sender, EventArgs e) { 範囲複写(txt登録日付F, txt登録日付T); }
		private void txt棚番号F_LostFocus(object sender, EventArgs e) { 範囲複写(txt棚番号F, txt棚番号T); }

		private void cbo店舗_DropDown(object sender, EventArgs e) { 一覧表示(cbo店舗, "m_tenpo"); }
		private void cbo部門F_DropDown(object sender, EventArgs e) { 一覧表示(cbo部門F, "m_bumon"); }
		private void cbo部門T_DropDown(object sender, EventArgs e) { 一覧表示(cbo部門T, "m_bumon"); }
		private void cboメーカーF_DropDown(object sender, EventArgs e) { 一覧表示(cboメーカーF, "m_maker"); }
		private void cboメーカーT_DropDown(object sender, EventArgs e) { 一覧表示(cboメーカーT, "m_maker"); }
		private void cboクラスF_DropDown(object sender, EventArgs e) { 一覧表示(cboクラスF, "m_class"); }
		private void cboクラスT_DropDown(object sender, EventArgs e) { 一覧表示(cboクラスT, "m_class"); }

		/// <summary>
		/// A pick writes both the code and the name, so the box and label agree without a lookup.
		/// </summary>
		private void cbo店舗_SelectionChangeCommited(object sender, EventArgs e) { 一覧選択(cbo店舗, txt店舗, lbl店舗名); }
		private void cbo部門F_SelectionChangeCommited(object sender, EventArgs e) { 一覧選択(cbo部門F, txt部門F, lbl部門名F); }
		private void cbo部門T_SelectionChangeCommited(object sender, EventArgs e) { 一覧選択(cbo部門T, txt部門T, lbl部門名T); }
		private void cboメーカーF_SelectionChangeCommited(object sender, EventArgs e) { 一覧選択(cboメーカーF, txtメーカーF, lblメーカー名F); }
		private void cboメーカーT_SelectionChangeCommited(object sender, EventArgs e) { 一覧選択(cboメーカーT, txtメーカーT, lblメーカー名T); }
		private void cboクラスF_SelectionChangeCommited(object sender, EventArgs e) { 一覧選択(cboクラスF, txtクラスF, lblクラス名F); }
		private void cboクラスT_SelectionChangeCommited(object sender, EventArgs e) { 一覧選択(cboクラスT, txtクラスT, lblクラス名T); }

		/// <summary>
		/// Closing a list returns focus to its code box, so typing and the later leave-and-lookup
		/// continue from there.
		/// </summary>
		private void cbo店舗_DropDownClose(object sender, EventArgs e) { txt店舗.Focus(); }
		private void cbo部門F_DropDownClose(object sender, EventArgs e) { txt部門F.Focus(); }
		private void cbo部門T_DropDownClosed(object sender, EventArgs e) { txt部門T.Focus(); }
		private void cboメーカーF_DropDownClose(object sender, EventArgs e) { txtメーカーF.Focus(); }
		private void cboメーカーT_DropDownClosed(object sender, EventArgs e) { txtメーカーT.Focus(); }
		private void cboクラスF_DropDownClose(object sender, EventArgs e) { txtクラスF.Focus(); }
		private void cboクラスT_DropDownClosed(object sender, EventArgs e) { txtクラスT.Focus(); }
	}
}

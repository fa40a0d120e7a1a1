/*
 * xUnit tests that run the real dialog end to end against a database loaded with sample data. Each
 * test opens its form with ShowDialog and runs its steps on the UI thread once the form is shown.
 * The steps act like a user: they press function keys through the bar's buttons and raise
 * protected On* event methods by reflection. They then read the form's controls and grid directly.
 * 操作 makes sure the dialog always ends and rethrows any failure from a step after ShowDialog
 * returns.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using frmSYOHN_SELECT;
using Xunit;

// db/syohn.sql の見本データを読む。画面は ShowDialog で開き、表示後に手順を行う。
public class mFrmSYOHN_SELECTTest
{
	/// <summary>
	/// xUnit creates a new instance for each test, so each test gets its own form and a message
	/// count starting at zero.
	/// </summary>
	private readonly mFrmSYOHN_SELECT f = new mFrmSYOHN_SELECT();
	private int メッセージ数;

	// 開いたメッセージボックスは数えて閉じる。手順のあと閉じていなければ Abort で閉じる。
	private DialogResult 操作(Action 手順)
	{
		Exception err = null;
		// A WinForms timer ticks through the message loop, so it keeps running during ShowDialog's
		// modal loop.
		Timer tm = new Timer { Interval = 100 };
		tm.Tick += (s, e) =>
		{
			foreach (Form frm in Application.OpenForms.Cast<Form>().Where(o => o != f && o.Visible).ToList())
			{
				メッセージ数++;
				frm.Close();
			}
		};
		// BeginInvoke defers the steps until the Shown handler has returned, so they run on a
		// fully displayed form inside the modal loop.
		f.Shown += (s, e) => f.BeginInvoke(new Action(() =>
		{
			// An exception is kept here rather than escaping into the message loop, and is
			// rethrown after ShowDialog returns.
			try { 手順(); } catch (Exception ex) { err = ex; }
			// Setting a result closes the dialog, so ShowDialog returns instead of waiting for
			// input that will never come.
			if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Abort;
		}));
		tm.Start();
		DialogResult r = f.ShowDialog();
		tm.Dispose();
		// Capture keeps the original stack trace, so a failed Assert reports the step where it
		// failed.
		if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
		return r;
	}

	/// <summary>
	/// Clicks the bar button named after the key, which raises cntFkey_Down as a key press would.
	/// </summary>
	private void キー(Keys key) { ((Button)f.CntFP.Controls[key.ToString()]).PerformClick(); }

	private static void 発生(Control ctl, string 名前, EventArgs e)
	{
		// Calls the protected On* method by name, so the control raises its event and the form's
		// handlers run without real focus or input.
		ctl.GetType().GetMethod(名前, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctl, new object[] { e });
	}

	/// <summary>
	/// Row order follows the query's ORDER BY s.syohn_no.
	/// </summary>
	private string[] 一覧() { return f.dgvBody.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["商品番号"].Value.ToString()).ToArray(); }

	// コード欄、その一覧、名称ラベル、コード "02" の名称
	private (NnsTextBox.NnsTextBox, ComboBox, Label, string)[] コード欄()
	{
		return new[]
		{
			(f.txt店舗, f.cbo店舗, f.lbl店舗名, "駅前店"),
			(f.txt部門F, f.cbo部門F, f.lbl部門名F, "日用品"),
			(f.txt部門T, f.cbo部門T, f.lbl部門名T, "日用品"),
			(f.txtメーカーF, f.cboメーカーF, f.lblメーカー名F, "東洋製菓"),
			(f.txtメーカーT, f.cboメーカーT, f.lblメーカー名T, "東洋製菓"),
			(f.txtクラスF, f.cboクラスF, f.lblクラス名F, "菓子"),
			(f.txtクラスT, f.cboクラスT, f.lblクラス名T, "菓子"),
		};
	}

	[Fact]
	public void 開く_全コントロールと機能キーを表示し一覧は空()
	{
		操作(() =>
		{
			// Every non-public Control property must sit on this form and be visible once shown,
			// so a newly added control must also be placed.
			foreach (PropertyInfo p in typeof(mFrmSYOHN_SELECT).GetProperties(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where(p => typeof(Control).IsAssignableFrom(p.PropertyType)))
				Assert.True(((Control)p.GetValue(f)).FindForm() == f && ((Control)p.GetValue(f)).Visible, p.Name);
			Assert.Equal("F5 検索", f.CntFP.Controls["F5"].Text);
			Assert.Equal("F12 終了", f.CntFP.Controls["F12"].Text);
			Assert.True(f.rbn部分一致.Checked);
			// Nothing is loaded until F5 runs a search.
			Assert.Empty(一覧());
		});
	}

	[Fact]
	public void 検索_F5で入力した条件をすべて満たす商品を表示()
	{
		操作(() =>
		{
			f.txt店舗.Text = "01";
			f.txt部門F.Text = "01";
			f.txt部門T.Text = "01";
			f.txtメーカーF.Text = "01";
			f.txtクラスT.Text = "02";
			f.txt登録日付F.Text = "2024/05/01";
			f.txt棚番号F.Text = "A-01";
			f.txt棚番号T.Text = "B-99";
			f.txt商品番号.Text = "1";
			キー(Keys.F5);
			// Only rows that meet every filled box remain; the numbers come from the sample data.
			Assert.Equal(new[] { "110002", "120001" }, 一覧());
			// The button column comes first, followed by the SELECT aliases in order.
			Assert.Equal(new[] { "選択", "商品番号", "商品名", "部門", "メーカー", "クラス", "棚番号", "登録日付" }, f.dgvBody.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
			Assert.Equal(0, メッセージ数);
		});
	}

	[Fact]
	public void 検索_商品名は部分一致か前方一致()
	{
		操作(() =>
		{
			f.txt商品名.Text = "りんご";
			キー(Keys.F5);
			Assert.Equal(new[] { "110001", "110002" }, 一覧());
			f.rbn前方一致.Checked = true;
			キー(Keys.F5);
			// With a prefix match, only names that start with the text remain.
			Assert.Equal(new[] { "110002" }, 一覧());
		});
	}

	[Fact]
	public void 検索_各条件は単独でも効き範囲は片側だけでよい()
	{
		操作(() =>
		{
			foreach (var (txt, 値, 結果) in new[]
			{
				(f.txt店舗, "02", "130001 130002 140001"),
				(f.txt部門F, "03", "140001"),
				(f.txt部門T, "01", "110001 110002 120001"),
				(f.txtメーカーF, "02", "120001 130001 130002 140001"),
				(f.txtメーカーT, "01", "110001 110002"),
				(f.txtクラスF, "02", "110002 120001 130001 130002 140001"),
				(f.txtクラスT, "01", "110001"),
				(f.txt登録日付F, "2024/08/01", "130002 140001"),
				(f.txt登録日付T, "2024/05/10", "110001 110002"),
				(f.txt棚番号F, "C-01", "130001 130002 140001"),
				(f.txt棚番号T, "A-02", "110001 110002"),
				(f.txt商品番号, "13", "130001 130002"),
			})
			{
				txt.Text = 値;
				キー(Keys.F5);
				// Clearing the box right after the search leaves one condition per pass; the
				// assertion reads the grid that is already bound.
				txt.Text = "";
				Assert.Equal(結果, string.Join(" ", 一覧()));
			}
		});
	}

	[Fact]
	public void 検索_該当なしはメッセージを出し一覧を空にする()
	{
		操作(() =>
		{
			キー(Keys.F5);
			// With no filter, all 6 sample rows are returned.
			Assert.Equal(6, 一覧().Length);
			f.txt店舗.Text = "99";
			キー(Keys.F5);
			Assert.Equal(1, メッセージ数);
			// The empty result replaces the old rows, and its message is counted once.
			Assert.Empty(一覧());
		});
	}

	[Fact]
	public void 検索_登録日付が日付でなければメッセージを出し検索しない()
	{
		操作(() =>
		{
			f.txt店舗.Text = "02";
			キー(Keys.F5);
			f.txt店舗.Text = "";
			f.txt登録日付T.Text = "2024/13/01";
			キー(Keys.F5);
			Assert.Equal(1, メッセージ数);
			// The bad To date stops 検索 before it queries, so the grid still holds the 店舗 02
			// result.
			Assert.Equal(new[] { "130001", "130002", "140001" }, 一覧());
		});
	}

	[Fact]
	public void コード_離れると名称を表示し不明なら消す()
	{
		操作(() =>
		{
			foreach (var (txt, cbo, lbl, 名称) in コード欄())
			{
				txt.Text = "02";
				発生(txt, "OnLostFocus", EventArgs.Empty);
				Assert.Equal(名称, lbl.Text);
				txt.Text = "99";
				発生(txt, "OnLostFocus", EventArgs.Empty);
				// An unknown code clears the label.
				Assert.Equal("", lbl.Text);
			}
		});
	}

	[Fact]
	public void コード_F4の一覧から選ぶとコードと名称が入りコード欄に戻る()
	{
		操作(() =>
		{
			foreach (var (txt, cbo, lbl, 名称) in コード欄())
			{
				発生(txt, "OnKeyDown", new KeyEventArgs(Keys.F4));
				Assert.True(cbo.DroppedDown);
				// Index 1 is the second row in cd order, which is expected to be code 02.
				cbo.SelectedIndex = 1;
				発生(cbo, "OnSelectionChangeCommitted", EventArgs.Empty);
				cbo.DroppedDown = false;
				Assert.Equal("02", txt.Text);
				Assert.Equal(名称, lbl.Text);
				// The list's DropDownClosed handler returns focus to the code box.
				Assert.Same(txt, f.ActiveControl);
			}
		});
	}

	[Fact]
	public void 範囲_Fromを離れるとToが空ならコピーする()
	{
		操作(() =>
		{
			f.txt登録日付F.Text = "2024/04/01";
			発生(f.txt登録日付F, "OnLostFocus", EventArgs.Empty);
			Assert.Equal("2024/04/01", f.txt登録日付T.Text);
			f.txt棚番号F.Text = "A-01";
			発生(f.txt棚番号F, "OnLostFocus", EventArgs.Empty);
			Assert.Equal("A-01", f.txt棚番号T.Text);
			f.txt棚番号F.Text = "B-01";
			発生(f.txt棚番号F, "OnLostFocus", EventArgs.Empty);
			// To is already filled, so it is not overwritten.
			Assert.Equal("A-01", f.txt棚番号T.Text);
		});
	}

	[Fact]
	public void 選択_行のダブルクリックでOKを返し商品番号を渡す()
	{
		Assert.Equal(DialogResult.OK, 操作(() =>
		{
			キー(Keys.F5);
			// The arguments are column, then row, so row 1 is the second result, 110002.
			発生(f.dgvBody, "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 1));
		}));
		Assert.Equal("110002", f.商品番号);
	}

	[Fact]
	public void 選択_選択ボタンでOKを返し商品番号を渡す()
	{
		Assert.Equal(DialogResult.OK, 操作(() =>
		{
			キー(Keys.F5);
			発生(f.dgvBody, "OnCellContentClick", new DataGridViewCellEventArgs(1, 2));
			// Column 1 is not the button column, so no result is set.
			Assert.Equal(DialogResult.None, f.DialogResult);
			発生(f.dgvBody, "OnCellContentClick", new DataGridViewCellEventArgs(0, 2));
		}));
		Assert.Equal("120001", f.商品番号);
	}

	[Fact]
	public void 終了_F12でキャンセルを返し商品番号はない()
	{
		Assert.Equal(DialogResult.Cancel, 操作(() =>
		{
			キー(Keys.F5);
			キー(Keys.F12);
		}));
		// Stays null because 選択 never ran.
		Assert.Null(f.商品番号);
	}
}

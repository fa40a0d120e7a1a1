using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace frmSYOHN_SELECT
{
	public partial class mFrmSYOHN_SELECT : System.Windows.Forms.Form
	{
		internal virtual System.Windows.Forms.Label lblTITLE
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblTITLE;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lblTITLE = value;
			}
		}

		internal virtual System.Windows.Forms.DataGridView dgvBody
		{
			[DebuggerNonUserCode]
			get
			{
				return _dgvBody;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_dgvBody != null)
				{
					_dgvBody.CellContentClick -= dgvBody_CellContentClick;
					_dgvBody.CellDoubleClick -= dgvBody_CellDoubleClick;
				}

				_dgvBody = value;
				if (_dgvBody != null)
				{
					_dgvBody.CellContentClick += dgvBody_CellContentClick;
					_dgvBody.CellDoubleClick += dgvBody_CellDoubleClick;
				}
			}
		}

		internal virtual cntFkeyPanel86.cntFkeyPanel86 CntFP
		{
			[DebuggerNonUserCode]
			get
			{
				return _CntFP;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_CntFP != null)
				{
					_CntFP.cntFkey_Down -= CntFP_cntFkey_Down;
				}

				_CntFP = value;
				if (_CntFP != null)
				{
					_CntFP.cntFkey_Down += CntFP_cntFkey_Down;
				}
			}
		}

		internal virtual System.Windows.Forms.Label lbl部門
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl部門;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl部門 = value;
			}
		}

		internal virtual System.Windows.Forms.Label lbl部門から
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl部門から;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl部門から = value;
			}
		}

		internal virtual NnsTextBox.NnsTextBox txt部門F
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt部門F;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_txt部門F != null)
				{
					_txt部門F.KeyDown -= txtBumon_From_KeyDown;
					_txt部門F.LostFocus -= txtBumon_From_LostFocus;
				}

				_txt部門F = value;
				if (_txt部門F != null)
				{
					_txt部門F.KeyDown += txtBumon_From_KeyDown;
					_txt部門F.LostFocus += txtBumon_From_LostFocus;
				}
			}
		}

		internal virtual System.Windows.Forms.Label lbl部門名F
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl部門名F;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl部門名F = value;
			}
		}

		internal virtual NnsTextBox.NnsTextBox txt部門T
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt部門T;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_txt部門T != null)
				{
					_txt部門T.KeyDown -= txtBumon_To_KeyDown;
					_txt部門T.LostFocus -= txtBumon_To_LostFocus;
				}

				_txt部門T = value;
				if (_txt部門T != null)
				{
					_txt部門T.KeyDown += txtBumon_To_KeyDown;
					_txt部門T.LostFocus += txtBumon_To_LostFocus;
				}
			}
		}

		internal virtual System.Windows.Forms.Label lbl部門名T
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl部門名T;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl部門名T = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblメーカー
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblメーカー;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lblメーカー = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblメーカーから
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblメーカーから;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lblメーカーから = value;
			}
		}

		internal virtual NnsTextBox.NnsTextBox txtメーカーF
		{
			[DebuggerNonUserCode]
			get
			{
				return _txtメーカーF;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_txtメーカーF != null)
				{
					_txtメーカーF.KeyDown -= txtMaker_From_KeyDown;
					_txtメーカーF.LostFocus -= txtMaker_From_LostFocus;
				}

				_txtメーカーF = value;
				if (_txtメーカーF != null)
				{
					_txtメーカーF.KeyDown += txtMaker_From_KeyDown;
					_txtメーカーF.LostFocus += txtMaker_From_LostFocus;
				}
			}
		}

		internal virtual System.Windows.Forms.Label lblメーカー名F
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblメーカー名F;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lblメーカー名F = value;
			}
		}

		internal virtual NnsTextBox.NnsTextBox txtメーカーT
		{
			[DebuggerNonUserCode]
			get
			{
				return _txtメーカーT;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_txtメーカーT != null)
				{
					_txtメーカーT.KeyDown -= txtMaker_To_KeyDown;
					_txtメーカーT.LostFocus -= txtMaker_To_LostFocus;
				}

				_txtメーカーT = value;
				if (_txtメーカーT != null)
				{
					_txtメーカーT.KeyDown += txtMaker_To_KeyDown;
					_txtメーカーT.LostFocus += txtMaker_To_LostFocus;
				}
			}
		}

		internal virtual System.Windows.Forms.Label lblメーカー名T
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblメーカー名T;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lblメーカー名T = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblクラス
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblクラス;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lblクラス = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblクラスから
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblクラスから;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lblクラスから = value;
			}
		}

		internal virtual NnsTextBox.NnsTextBox txtクラスF
		{
			[DebuggerNonUserCode]
			get
			{
				return _txtクラスF;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_txtクラスF != null)
				{
					_txtクラスF.KeyDown -= txtClass_From_KeyDown;
					_txtクラスF.LostFocus -= txtClass_From_LostFocus;
				}

				_txtクラスF = value;
				if (_txtクラスF != null)
				{
					_txtクラスF.KeyDown += txtClass_From_KeyDown;
					_txtクラスF.LostFocus += txtClass_From_LostFocus;
				}
			}
		}

		internal virtual NnsTextBox.NnsTextBox txtクラスT
		{
			[DebuggerNonUserCode]
			get
			{
				return _txtクラスT;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_txtクラスT != null)
				{
					_txtクラスT.LostFocus -= txtClass_To_LostFocus;
					_txtクラスT.KeyDown -= txtClass_To_KeyDown;
				}

				_txtクラスT = value;
				if (_txtクラスT != null)
				{
					_txtクラスT.LostFocus += txtClass_To_LostFocus;
					_txtクラスT.KeyDown += txtClass_To_KeyDown;
				}
			}
		}

		internal virtual System.Windows.Forms.Label lbl登録日付
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl登録日付;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl登録日付 = value;
			}
		}

		internal virtual System.Windows.Forms.Label lbl登録日付から
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl登録日付から;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl登録日付から = value;
			}
		}

		internal virtual NnsTextBox.NnsTextBox txt登録日付F
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt登録日付F;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_txt登録日付F != null)
				{
					_txt登録日付F.LostFocus -= txt登録日付F_LostFocus;
				}

				_txt登録日付F = value;
				if (_txt登録日付F != null)
				{
					_txt登録日付F.LostFocus += txt登録日付F_LostFocus;
				}
			}
		}

		internal virtual NnsTextBox.NnsTextBox txt登録日付T
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt登録日付T;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_txt登録日付T = value;
			}
		}

		internal virtual System.Windows.Forms.Label lbl棚番号
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl棚番号;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl棚番号 = value;
			}
		}

		internal virtual System.Windows.Forms.Label lbl棚番号から
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl棚番号から;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl棚番号から = value;
			}
		}

		internal virtual NnsTextBox.NnsTextBox txt棚番号F
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt棚番号F;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_txt棚番号F != null)
				{
					_txt棚番号F.LostFocus -= txt棚番号F_LostFocus;
				}

				_txt棚番号F = value;
				if (_txt棚番号F != null)
				{
					_txt棚番号F.LostFocus += txt棚番号F_LostFocus;
				}
			}
		}

		internal virtual NnsTextBox.NnsTextBox txt棚番号T
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt棚番号T;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_txt棚番号T = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblクラス名F
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblクラス名F;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lblクラス名F = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblクラス名T
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblクラス名T;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lblクラス名T = value;
			}
		}

		internal virtual System.Windows.Forms.Label lbl店舗
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl店舗;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl店舗 = value;
			}
		}

		internal virtual NnsTextBox.NnsTextBox txt店舗
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt店舗;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_txt店舗 != null)
				{
					_txt店舗.KeyDown -= txtTenpo_KeyDown;
					_txt店舗.LostFocus -= txtTenpo_LostFocus;
				}

				_txt店舗 = value;
				if (_txt店舗 != null)
				{
					_txt店舗.KeyDown += txtTenpo_KeyDown;
					_txt店舗.LostFocus += txtTenpo_LostFocus;
				}
			}
		}

		internal virtual System.Windows.Forms.Label lbl店舗名
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl店舗名;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl店舗名 = value;
			}
		}

		internal virtual System.Windows.Forms.ComboBox cbo店舗
		{
			[DebuggerNonUserCode]
			get
			{
				return _cbo店舗;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_cbo店舗 != null)
				{
					_cbo店舗.SelectionChangeCommitted -= cbo店舗_SelectionChangeCommited;
					_cbo店舗.DropDownClosed -= cbo店舗_DropDownClose;
					_cbo店舗.DropDown -= cbo店舗_DropDown;
				}

				_cbo店舗 = value;
				if (_cbo店舗 != null)
				{
					_cbo店舗.SelectionChangeCommitted += cbo店舗_SelectionChangeCommited;
					_cbo店舗.DropDownClosed += cbo店舗_DropDownClose;
					_cbo店舗.DropDown += cbo店舗_DropDown;
				}
			}
		}

		internal virtual System.Windows.Forms.ComboBox cbo部門F
		{
			[DebuggerNonUserCode]
			get
			{
				return _cbo部門F;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_cbo部門F != null)
				{
					_cbo部門F.SelectionChangeCommitted -= cbo部門F_SelectionChangeCommited;
					_cbo部門F.DropDownClosed -= cbo部門F_DropDownClose;
					_cbo部門F.DropDown -= cbo部門F_DropDown;
				}

				_cbo部門F = value;
				if (_cbo部門F != null)
				{
					_cbo部門F.SelectionChangeCommitted += cbo部門F_SelectionChangeCommited;
					_cbo部門F.DropDownClosed += cbo部門F_DropDownClose;
					_cbo部門F.DropDown += cbo部門F_DropDown;
				}
			}
		}

		internal virtual System.Windows.Forms.ComboBox cboメーカーF
		{
			[DebuggerNonUserCode]
			get
			{
				return _cboメーカーF;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_cboメーカーF != null)
				{
					_cboメーカーF.SelectionChangeCommitted -= cboメーカーF_SelectionChangeCommited;
					_cboメーカーF.DropDownClosed -= cboメーカーF_DropDownClose;
					_cboメーカーF.DropDown -= cboメーカーF_DropDown;
				}

				_cboメーカーF = value;
				if (_cboメーカーF != null)
				{
					_cboメーカーF.SelectionChangeCommitted += cboメーカーF_SelectionChangeCommited;
					_cboメーカーF.DropDownClosed += cboメーカーF_DropDownClose;
					_cboメーカーF.DropDown += cboメーカーF_DropDown;
				}
			}
		}

		internal virtual System.Windows.Forms.ComboBox cboクラスF
		{
			[DebuggerNonUserCode]
			get
			{
				return _cboクラスF;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_cboクラスF != null)
				{
					_cboクラスF.SelectionChangeCommitted -= cboクラスF_SelectionChangeCommited;
					_cboクラスF.DropDownClosed -= cboクラスF_DropDownClose;
					_cboクラスF.DropDown -= cboクラスF_DropDown;
				}

				_cboクラスF = value;
				if (_cboクラスF != null)
				{
					_cboクラスF.SelectionChangeCommitted += cboクラスF_SelectionChangeCommited;
					_cboクラスF.DropDownClosed += cboクラスF_DropDownClose;
					_cboクラスF.DropDown += cboクラスF_DropDown;
				}
			}
		}

		internal virtual System.Windows.Forms.ComboBox cbo部門T
		{
			[DebuggerNonUserCode]
			get
			{
				return _cbo部門T;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_cbo部門T != null)
				{
					_cbo部門T.DropDownClosed -= cbo部門T_DropDownClosed;
					_cbo部門T.DropDown -= cbo部門T_DropDown;
					_cbo部門T.SelectionChangeCommitted -= cbo部門T_SelectionChangeCommited;
				}

				_cbo部門T = value;
				if (_cbo部門T != null)
				{
					_cbo部門T.DropDownClosed += cbo部門T_DropDownClosed;
					_cbo部門T.DropDown += cbo部門T_DropDown;
					_cbo部門T.SelectionChangeCommitted += cbo部門T_SelectionChangeCommited;
				}
			}
		}

		internal virtual System.Windows.Forms.ComboBox cboメーカーT
		{
			[DebuggerNonUserCode]
			get
			{
				return _cboメーカーT;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_cboメーカーT != null)
				{
					_cboメーカーT.SelectionChangeCommitted -= cboメーカーT_SelectionChangeCommited;
					_cboメーカーT.DropDownClosed -= cboメーカーT_DropDownClosed;
					_cboメーカーT.DropDown -= cboメーカーT_DropDown;
				}

				_cboメーカーT = value;
				if (_cboメーカーT != null)
				{
					_cboメーカーT.SelectionChangeCommitted += cboメーカーT_SelectionChangeCommited;
					_cboメーカーT.DropDownClosed += cboメーカーT_DropDownClosed;
					_cboメーカーT.DropDown += cboメーカーT_DropDown;
				}
			}
		}

		internal virtual System.Windows.Forms.ComboBox cboクラスT
		{
			[DebuggerNonUserCode]
			get
			{
				return _cboクラスT;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_cboクラスT != null)
				{
					_cboクラスT.SelectionChangeCommitted -= cboクラスT_SelectionChangeCommited;
					_cboクラスT.DropDownClosed -= cboクラスT_DropDownClosed;
					_cboクラスT.DropDown -= cboクラスT_DropDown;
				}

				_cboクラスT = value;
				if (_cboクラスT != null)
				{
					_cboクラスT.SelectionChangeCommitted += cboクラスT_SelectionChangeCommited;
					_cboクラスT.DropDownClosed += cboクラスT_DropDownClosed;
					_cboクラスT.DropDown += cboクラスT_DropDown;
				}
			}
		}

		internal virtual System.Windows.Forms.Label lbl商品名
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl商品名;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl商品名 = value;
			}
		}

		internal virtual NnsTextBox.NnsTextBox txt商品名
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt商品名;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_txt商品名 = value;
			}
		}

		internal virtual System.Windows.Forms.GroupBox gbx検索方法
		{
			[DebuggerNonUserCode]
			get
			{
				return _gbx検索方法;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_gbx検索方法 = value;
			}
		}

		internal virtual System.Windows.Forms.RadioButton rbn部分一致
		{
			[DebuggerNonUserCode]
			get
			{
				return _rbn部分一致;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_rbn部分一致 = value;
			}
		}

		internal virtual System.Windows.Forms.RadioButton rbn前方一致
		{
			[DebuggerNonUserCode]
			get
			{
				return _rbn前方一致;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_rbn前方一致 = value;
			}
		}

		internal virtual System.Windows.Forms.Panel pnlHead
		{
			[DebuggerNonUserCode]
			get
			{
				return _pnlHead;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_pnlHead = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblMemo1
		{
			[DebuggerNonUserCode]
			get
			{
				return _lblMemo1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lblMemo1 = value;
			}
		}

		internal virtual NnsTextBox.NnsTextBox txt商品番号
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt商品番号;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_txt商品番号 = value;
			}
		}

		internal virtual System.Windows.Forms.Label lbl商品番号
		{
			[DebuggerNonUserCode]
			get
			{
				return _lbl商品番号;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_lbl商品番号 = value;
			}
		}
	}
}

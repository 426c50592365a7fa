/*
 * Shows the officials available for one function in a grid, loaded in the background, and lets the
 * user narrow them by name and pick one. The constructor hooks the static connection event and
 * sets localized texts; Load starts a BackgroundWorker whose DoWork builds _dtFunktionaere from
 * the object model, leaving out officials already assigned to that function in the selected game
 * and adding an empty row at the top. When the worker completes, the table's view is bound and the
 * grid and search box are enabled. A pick through the image column or a double click sets
 * SelectedFunktionaer and DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LT.Library;
using LT.Client;
using LT.Client.Data;

namespace LT.Client.LTSettings
{
	public partial class frmAddFunktionaer : Form
	{
		/// <summary>
		/// Built in bw_DoWork; its DefaultView is both the grid source and the filter target, so
		/// txtFilter_Changed relies on it existing, which holds because the search box stays
		/// disabled until loading completes.
		/// </summary>
		private System.Data.DataTable _dtFunktionaere;
		/// <summary>
		/// Ids of officials already assigned for this function; bw_DoWork replaces the whole list
		/// and DefaultRowFilter reads it.
		/// </summary>
		private List<Int32> _FilterFunkionaerId;

		internal DORLERIXFunktion DORLERIXFunktion { get; set; }
		internal String Funktion { get; set; }
		/// <summary>
		/// Read by the caller after an OK result; null means the empty top row was chosen.
		/// </summary>
		internal vFunktionaere SelectedFunktionaer { get; set; }

		public frmAddFunktionaer(DORLERIXFunktion funktion)
		{
			InitializeComponent();
			DGKaderliste.AutoGenerateColumns = false;
			
			this.DORLERIXFunktion = funktion;
			Program.OnWebSerivceConnectionChanged += new LT.Library.Events.WebServiceConnectionStateChangedEventHandler(Program_OnWebSerivceConnectionChanged);
			// Removing the handler from the static event on close keeps the event from holding the
			// closed form.
			FormClosed += new FormClosedEventHandler(frmAddFunktionaer_FormClosed);
			this.setInitialOnlineOffline(Program.IsOnline);
			this.Funktion = Objects.DORLERIXFunktionToString(funktion);
			this._FilterFunkionaerId = new List<Int32>();
			ReloadLanguage();
		}

		private void frmAddFunktionaer_FormClosed(object sender, FormClosedEventArgs e)
		{
			Program.OnWebSerivceConnectionChanged -= Program_OnWebSerivceConnectionChanged;
		}

		private void Program_OnWebSerivceConnectionChanged(bool Connected)
		{
			InvokeIsOnline(imgOnlineStatus, Connected);
		}

		private void setInitialOnlineOffline(bool Connected)
		{
			InvokeIsOnline(imgOnlineStatus, Connected);
		}

		/// <summary>
		/// Calls itself again through Invoke when on a worker thread; on the UI thread it shows the
		/// online or offline image for an exact PictureBox and enables or disables the control
		/// either way.
		/// </summary>
		public void InvokeIsOnline(System.Windows.Forms.Control InvokeControl , bool value)
		{
			if (InvokeControl.InvokeRequired)
			{
				Action<Control , bool> act = new Action<Control, bool>(InvokeIsOnline);
				InvokeControl.Invoke(act, new object[] { InvokeControl , value });
				return;
			}

			if(InvokeControl.GetType() == typeof(PictureBox))
			{
				if(value)
					((PictureBox)InvokeControl).Image = global::LT.Client.Properties.Resources.web_ok;
				else
					((PictureBox)InvokeControl).Image = global::LT.Client.Properties.Resources.web_offline;
			}
			InvokeControl.Enabled = value;
		}

		 private void ReloadLanguage()
		 {
			 // The form's Tag holds the resource key for its title.
			 this.Text = ResManager.Instance.GetText( this.Tag.ToString());
			 ResManager.Instance.SetControlText(panel1, typeof(Label));
			 colGebDatum.HeaderText = ResManager.Instance.GetText("txt0073");
			 colName.HeaderText = ResManager.Instance.GetText("txt0057");
			 colVerband.HeaderText = ResManager.Instance.GetText("txt0237");
			 btnCancel.Text = ResManager.Instance.GetText("txt0080");
		 }

		private void AddSpielerIdToFilter(Int32 FunktionaerId)
		{
			if (!_FilterFunkionaerId.Contains(FunktionaerId))
			{
				_FilterFunkionaerId.Add(FunktionaerId);
			}
		}

		private String DefaultRowFilter
		{
			get
			{
				if (_FilterFunkionaerId.Count() > 0)
				{
					// Gives, for example, "DORLERIXFunktionaerId Not in (3,7)". When there are no ids
					// it returns "", meaning no filter.
					return "DORLERIXFunktionaerId Not in (" + string.Join<Int32>(",", this._FilterFunkionaerId.ToArray()) + ")";
				}
				return "";
			}
		}
                  
		internal void ShowFunktionaere()
		{
			
				// A new worker per call; DoWork runs off the UI thread.
				System.ComponentModel.BackgroundWorker bw =new BackgroundWorker();
				bw.DoWork += new DoWorkEventHandler(bw_DoWork);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
				bw.RunWorkerAsync();
			
		}

		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On failure the grid and search box remain disabled.
			if (e.Error != null)
				return;
			setDataSource(null);
			this.DGKaderliste.Enabled = true;
			this.txtSearchString.Enabled = true;
			this.txtSearchString.Focus();
		}

		private void bw_DoWork(object sender, DoWorkEventArgs e)
		{
			var db = Program.ObjectModel.GetSpielFunktionaere(this.Funktion);

			// Null entries and ids below zero are dropped, so -1 never enters the list.
			this._FilterFunkionaerId = Program.ObjectModel.SelectedGame.GetFunktionaer(this.Funktion).Where(y=>y != null && y.DORLERIXFunktionaerId > -1).Select(y => y.DORLERIXFunktionaerId).ToList();
			
			var fkts = from x in db where !_FilterFunkionaerId.Contains(x.DORLERIXFunktionaerId) orderby x.FullName select new vFunktionaere()
				{
						Name = x.Name,
						Verband = x.OrgShort,
						Vorname = x.Vorname,
						GeburtGruendung = x.Geburt.GetValueOrDefault(),
						FunktionaerFullNameDGUseOnly = x.FullName,
						DORLERIXFunktion = x.DORLERIXFunktion,
						DORLERIXFunktionaerId = x.DORLERIXFunktionaerId,
						DORLERIXPersonId = x.DORLERIXPersonId,
						ManualSet = false
				};
			this._dtFunktionaere = fkts.ToList().ToDataTable();

			// Row with id -1 lets the user choose no official; because -1 is never in the filter
			// list, a filter such as "Not in (3,7)" keeps it visible.
			DataRow newRow = this._dtFunktionaere.NewRow();
			newRow["Name"] = "";
			newRow["Verband"] = "";
			newRow["Vorname"] = "";
			newRow["DORLERIXFunktion"] = this.Funktion;
			newRow["DORLERIXFunktionaerId"] = -1;
			this._dtFunktionaere.Rows.InsertAt(newRow, 0);

			this._dtFunktionaere.DefaultView.RowFilter = this.DefaultRowFilter;
			e.Result = 0;
		}

		private void setDataSource(Object obj)
		{
			if (DGKaderliste.InvokeRequired)
			{
				Action<Object> act = new Action<Object>(setDataSource);
				DGKaderliste.Invoke(act, null);
				return;
			}
		  this.DGKaderliste.DataSource = this._dtFunktionaere.DefaultView;
			// Counts the rows the view shows after filtering, the empty row included.
			this.lblFunkCount.Text = this.DGKaderliste.Rows.Count.ToString() + " " + ResManager.Instance.GetText("txt0238");
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Brackets LIKE wildcards and doubles single quotes, so "O'Br*" becomes "O''Br[*]".
		/// </summary>
		internal static String EscapeLikeValue(String value)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in value)
			{
				if (c == '*' || c == '%' || c == '[' || c == ']')
					sb.Append('[').Append(c).Append(']');
				else if (c == '\'')
					sb.Append("''");
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		private void txtFilter_Changed(object sender, EventArgs e)
		{
			String rowfilter = "";

			if (this.DefaultRowFilter.ToString().Length > 0)
			{
				rowfilter = DefaultRowFilter;
			}

			if (this.txtSearchString.Text.Length > 0)
			{
				String search = EscapeLikeValue(this.txtSearchString.Text);
				// Matches the typed text as a prefix of the name in either order: typing "Mu"
				// matches "Muster Hans" and "Hans Muster" alike.
				rowfilter += (rowfilter.Length > 2 ? " AND " : "") + "Name + ' '+Vorname LIKE '" + search + "*' OR Vorname +' '+ Name LIKE '" + search + "*'";
			}
			this._dtFunktionaere.DefaultView.RowFilter = rowfilter;
			this.lblFunkCount.Text = this.DGKaderliste.Rows.Count.ToString() + " " + ResManager.Instance.GetText("txt0238");
		}

		private void DGKaderliste_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Index 3 is colButton, the image column.
			if (e.ColumnIndex == 3)
			{
				this.addFunktionaer(e.RowIndex);
			}
		}

		private void addFunktionaer(Int32 RowIndex)
		{
			// Rows are DataRowView objects because the source is a DataView.
			DataRowView dr = ((DataRowView)this.DGKaderliste.Rows[RowIndex].DataBoundItem);
			if (dr != null)
			{
				// -1 marks the empty top row.
				if (((int)dr["DORLERIXFunktionaerId"]) > -1)
				{
					vFunktionaere f = new vFunktionaere();
					f.ManualSet = false;
					f.DORLERIXFunktionaerId = (int)dr["DORLERIXFunktionaerId"];
					f.Name = dr["Name"].ToString();
					f.Vorname = dr["Vorname"].ToString();
					f.DORLERIXPersonId = (int)dr["DORLERIXPersonId"];
					this.SelectedFunktionaer = f;
				}
				else
					this.SelectedFunktionaer = null;

				// Setting DialogResult on a modal form closes it.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}


		private void DGKaderliste_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 3)
				this.DGKaderliste.Cursor = Cursors.Hand;
		}

		private void DGKaderliste_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 3)
				this.DGKaderliste.Cursor = Cursors.Default;
		}

		private void DGKaderliste_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Negative indices come from header cells and are ignored.
			if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
			{
				this.addFunktionaer(e.RowIndex);
			}
		}

		private void frmAddPlayer_Load(object sender, EventArgs e)
		{
			// Loading starts on Load so the window is shown before the data arrives.
			this.ShowFunktionaere();
		}
	}
}

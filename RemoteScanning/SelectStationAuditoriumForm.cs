/*
 * Lets the user pick a station package and, in auditorium mode, either an auditorium code from
 * that package or a new one typed into a hidden group. OnLoad fills the station list and
 * preselects the given codes. Choosing a station refills the auditorium list, which ends with a
 * new-entry item, and that refill shows or hides the group and resizes the form. On OK the choices
 * are checked and stored in fields, which the caller reads through the read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using USE55.Common.MsgBoxes;

namespace RemoteScanning {
	public partial class SelectStationAuditoriumForm : Form {

		readonly List<RemoteScanning.Package.StationPackage> _stationPackages;
		/// <summary>
		/// True shows the auditorium row; false reduces the dialog to a station choice and leaves
		/// the auditorium code as passed in.
		/// </summary>
		readonly bool _forAuditorium;

		int _stationCode;

		RemoteScanning.Package.StationPackage _stationPackage = null;
		int _auditoriumCode;
		int _participantsCount = 0;

		/// <summary>
		/// Set only when OK accepts a typed auditorium; ParticipantsCount stays 0 otherwise.
		/// </summary>
		private bool _isNewAuditorium = false;

		private string _auditoriumCodeNotSelectedMessage;

		public SelectStationAuditoriumForm(bool forAuditorium, List<RemoteScanning.Package.StationPackage> stationPackages, int stationCode, int auditoriumCode) {
			InitializeComponent();
			_forAuditorium = forAuditorium;
			_stationPackages = stationPackages;
			_stationCode = stationCode;
			_auditoriumCode = auditoriumCode;
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			if (_forAuditorium) {
				Text = "Выбор " + AppContext.Settings.AuditoriumTextOnLastTestTypeGenitive.ToLower();
				lblAuditoriumText.Text = AppContext.Settings.AuditoriumTextOnLastTestType + ":";
				_auditoriumCodeNotSelectedMessage = "Выберите " + AppContext.Settings.AuditoriumTextOnLastTestTypeAccusative.ToLower();
			} else {
				lblAuditoriumText.Visible = false;
				cmbAuditoriums.Visible = false;
				// Removes the gap between the two combo rows, since the auditorium row is hidden.
				Height = Height - (cmbAuditoriums.Location.Y - cmbStations.Location.Y);
				Text = "Выбор " + AppContext.Settings.StationTextOnLastTestType;
			}
			lblStationText.Text = AppContext.Settings.StationTextOnLastTestType + ":";
			// The designer layout includes the group's height; it is taken off here, and the
			// auditorium handler adds it back when the new-entry item is chosen.
			Height -= grNewAuditorium.Height;
			grNewAuditorium.Visible = false;

			int index = 0;
			_stationPackages.ForEach(x => {
				cmbStations.Items.Add(x.StationCode);
				if (x.StationCode == _stationCode) {
					// Setting SelectedIndex raises cmbStations_SelectedIndexChanged, which fills
					// cmbAuditoriums; the loop below relies on that list being filled already.
					cmbStations.SelectedIndex = index;
				}
				index++;
			});
			if (cmbStations.SelectedIndex > -1) {
				index = 0;
				foreach (var item in cmbAuditoriums.Items) {
					// The length check runs first, so an entry of 10 or more characters is never
					// passed to Convert.ToInt32.
					if (item.ToString().Length < 10 && Convert.ToInt32(item) == _auditoriumCode) {
						cmbAuditoriums.SelectedIndex = index;
					}
					index++;
				}
			}
		}

		void btnCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		void btnOk_Click(object sender, EventArgs e) {
			// Nothing is chosen when the given station code matched no package.
			if (_stationPackage == null) {
				MsgBoxExcl.Show("Выберите " + AppContext.Settings.StationTextOnLastTestType);
				return;
			}

			_stationCode = Convert.ToInt32(cmbStations.SelectedItem);
			if (_forAuditorium) {
				if (cmbAuditoriums.SelectedItem == null) {
					MsgBoxExcl.Show(_auditoriumCodeNotSelectedMessage);
					return;
				}
				// The last item is the new-entry text, so choosing it takes the code and
				// participant count from the text boxes; CheckData returns an empty string when
				// both are acceptable.
				if (cmbAuditoriums.SelectedIndex == cmbAuditoriums.Items.Count - 1) {
					int selectedStationCode = Convert.ToInt32(cmbStations.SelectedItem);
					var packageStation = _stationPackages.Find(x => x.StationCode == selectedStationCode);

					string error = AuditoriumNumberForm.CheckData(txtAuditoriumCode.Text, txtParticipants.Text, packageStation);
					if (!String.IsNullOrEmpty(error)) {
						MsgBoxExcl.Show(error);
						return;
					}

					_auditoriumCode = Convert.ToInt32(txtAuditoriumCode.Text);
					_participantsCount = Convert.ToInt32(txtParticipants.Text);
					_isNewAuditorium = true;
				} else {
					_auditoriumCode = Convert.ToInt32(cmbAuditoriums.SelectedItem);
				}
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		public RemoteScanning.Package.StationPackage StationPackage {
			get { return _stationPackage; }
		}

		public int AuditoriumCode {
			get { return _auditoriumCode; }
		}

		public int ParticipantsCount {
			get { return _participantsCount; }
		}

		public bool IsNewAuditorium {
			get { return _isNewAuditorium; }
		}

		void cmbStations_SelectedIndexChanged(object sender, EventArgs e) {
			_stationCode = Convert.ToInt32(cmbStations.SelectedItem);
			_stationPackage = _stationPackages.Find(x => x.StationCode == _stationCode);

			cmbAuditoriums.Items.Clear();
			_stationPackage.Auditorums.ForEach(x => {
				cmbAuditoriums.Items.Add(x.Code);
			});
			cmbAuditoriums.Items.Add(AppContext.Settings.AuditoriumTextNewOnLastTestType);
			// After Clear nothing is selected, so this call hides the new-auditorium group and
			// shrinks the form if the group was showing.
			cmbAuditoriums_SelectedIndexChanged(null, null);
		}

		void cmbAuditoriums_SelectedIndexChanged(object sender, EventArgs e) {
			if (cmbAuditoriums.SelectedIndex == -1 || cmbAuditoriums.SelectedIndex < cmbAuditoriums.Items.Count - 1) {
				// The Visible checks keep Height from being changed twice for the same state.
				if (grNewAuditorium.Visible) {
					grNewAuditorium.Visible = false;
					Height -= grNewAuditorium.Height;
				}
			} else {
				if (!grNewAuditorium.Visible) {
					grNewAuditorium.Visible = true;
					Height += grNewAuditorium.Height;
				}
			}
		}
	}
}

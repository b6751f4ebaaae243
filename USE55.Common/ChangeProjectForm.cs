/*
 * Shows a modal picker of the other active projects and returns the choice through DialogResult
 * and SelectedProjectName. OnLoad fills the drop-down from a query run through the injected
 * project object, leaving out the current project. Change closes with OK only when an item is
 * selected, while Cancel closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using USE55.Common.BLL.Interfaces;
using USE55.Common.MsgBoxes;

namespace USE55.Common
{
	/// <summary>
	/// Lets the user pick another active project. SelectedProjectName is meaningful only after the
	/// dialog returns OK.
	/// </summary>
	public class ChangeProjectForm : System.Windows.Forms.Form
	{
		public ChangeProjectForm(ITrProject trProject)
		{
			this.InitializeComponent();
			// trProject is first used in OnLoad, so it must be non-null by the time the form is
			// shown.
			this.trProject = trProject;
		}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Lists the active projects whose database exists on the server the connection points
            // to.
            using var reader =
                trProject.Command(
                        commandText: @"
select s.ProjectName from sys.databases db
	inner join TRDB1.dbo.ProjectSettings s
		on s.ProjectDBName = db.name
where s.IsActive = 1")
                    .ExecuteReader();

            // The using declaration disposes the reader when OnLoad returns, after the last row is
            // added.
            while (reader.Read())
            {
                // Leaves out the current project, whatever the case of either name.
                if (trProject.ConnectionString.ProjectName.ToLower() != reader["ProjectName"].ToString().ToLower())
                {
                    cmbProjects.Items.Add(reader["ProjectName"].ToString());
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnChange_Click(object sender, EventArgs e)
		{
			// Keeps the dialog open until a project is chosen, so SelectedProjectName does not get
			// a null item.
			if (this.cmbProjects.SelectedItem == null)
			{
				MsgBoxExcl.Show("Выберите проект");
				return;
			}
			this.DialogResult = DialogResult.OK;
			Close();
		}


        /// <summary>
        /// Throws if read when nothing was selected.
        /// </summary>
        public string SelectedProjectName =>
			this.cmbProjects.SelectedItem.ToString();

        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// DropDownList style lets the user pick only the loaded names, and AcceptButton makes
        /// Enter go through btnChange_Click and its empty-selection check.
        /// </summary>
        private void InitializeComponent()
		{
			this.cmbProjects = new System.Windows.Forms.ComboBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnChange = new System.Windows.Forms.Button();
			base.SuspendLayout();
			this.cmbProjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProjects.FormattingEnabled = true;
			this.cmbProjects.Location = new System.Drawing.Point(12, 12);
			this.cmbProjects.Name = "cmbProjects";
			this.cmbProjects.Size = new System.Drawing.Size(361, 21);
			this.cmbProjects.TabIndex = 0;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(111, 39);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(77, 25);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Отмена";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnChange.Location = new System.Drawing.Point(194, 39);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(77, 25);
			this.btnChange.TabIndex = 2;
			this.btnChange.Text = "Сменить";
			this.btnChange.UseVisualStyleBackColor = true;
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			base.AcceptButton = this.btnChange;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(380, 74);
			base.Controls.Add(this.btnChange);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.cmbProjects);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ChangeProjectForm";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Выберите проект";
			base.ResumeLayout(false);
		}

		private readonly ITrProject trProject;
		private IContainer components;
		private ComboBox cmbProjects;
		private Button btnCancel;
		private Button btnChange;
	}
}

/*
 * Lists each submission item in a top-down flow panel, preselects the first one, and keeps
 * SelectedId in step with the item last clicked.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Forms.PostboxSubmissions
{
    // ReSharper disable once InconsistentNaming
    [CppExport.Class(true, false, false, false, false, false, false)]
    public partial class PostboxSubmissionSelectionDlg : UntisDialog
    {
        /// <summary>
        /// Holds the m_id of the chosen item and starts as the first item's id.
        /// </summary>
        [CppExport.Member]
        public int SelectedId { get; set; }
        [CppExport.Member]
        public PostboxSubmissionSelectionDlg(List<PostboxSubmissionItem> submissionItems)
        {
            InitializeComponent();

            Text = Lingua.LingNet.Instance.GetText("WEBUNTIS_POSTBOX_CHOOSE_COURSECHOICE_VERSION_TITLE");
            lbl_explanation.Text = Lingua.LingNet.Instance.GetText("WEBUNTIS_POSTBOX_CHOOSE_COURSECHOICE_VERSION_EXPLANATION");
            Button_OK.Text = Lingua.LingNet.Instance.GetText("ID_49522_1");
            PlaceOkCancelButtons();

            // The list must not be empty; First throws InvalidOperationException otherwise.
            submissionItems.First().IsSelected = true;
            SelectedId = submissionItems.First().m_id;

            foreach (PostboxSubmissionItem item in submissionItems)
            {
                item.WasClicked += UsersGrid_WasClicked;
                flowLayoutPanel1.Controls.Add(item);
            }
        }

        /// <summary>
        /// Records the clicked item's id, then clears IsSelected on every submission item in the
        /// panel.
        /// </summary>
        private void UsersGrid_WasClicked(object sender, System.EventArgs e)
        {
            if (sender is PostboxSubmissionItem selectedItem)
            {
                SelectedId = selectedItem.m_id;
            }

            foreach (System.Windows.Forms.Control control in flowLayoutPanel1.Controls)
            {
                if (control is PostboxSubmissionItem item)
                {
                    item.IsSelected = false;
                }
            }
        }
    }
}

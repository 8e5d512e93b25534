/*
 * Lets the user add and delete category folders directly under HelpFunctions.CustomCategoryDir,
 * with the list always rebuilt from the disk after each change. EditCategories fills the list,
 * clears the name box and shows the dialog modally; the Add and Remove handlers change folders and
 * then reload.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public partial class EditTemplateCategoriesDialog : Form
    {
        public EditTemplateCategoriesDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the per-user template categories (folders under HelpFunctions.CustomCategoryDir) to add or remove.
        /// </summary>
        public void EditCategories()
        {
            loadCategories();
            txtCategory.Text = "";
            this.ShowDialog();
        }

        private void loadCategories()
        {
            lsbCategories.Items.Clear();
            // A missing base folder just leaves the list empty; Add creates it, since
            // CreateDirectory builds every missing parent.
            if (Directory.Exists(HelpFunctions.CustomCategoryDir))
            {
                foreach (string dir in Directory.GetDirectories(HelpFunctions.CustomCategoryDir))
                    lsbCategories.Items.Add(Path.GetFileName(dir));
            }

            // With no items Remove is disabled; otherwise the first item is selected so Remove
            // always has a target.
            btnRemove.Enabled = lsbCategories.Items.Count > 0;
            if (lsbCategories.Items.Count > 0) lsbCategories.SelectedIndex = 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtCategory.Text.Length == 0)
            {
                MessageBox.Show("You must first enter a category name.");
                return;
            }

            try
            {
                // An existing folder raises no error, so a duplicate name is accepted and the list
                // looks unchanged.
                Directory.CreateDirectory(HelpFunctions.CustomCategoryDir + "\\" + txtCategory.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid category name.  Try removing any special characters.");
                return;
            }

            txtCategory.Text = "";
            loadCategories();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lsbCategories.SelectedIndex < 0)
                return;

            string category = lsbCategories.SelectedItem.ToString();
            if (MessageBox.Show("Are you sure you want to delete " + category + " and its templates?", "Confirm Deletion", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string path = HelpFunctions.CustomCategoryDir + "\\" + category;
                // The recursive delete also removes every template inside the category folder.
                Directory.Delete(path, true);
                // The category's tooltip file sits beside its folder.
                File.Delete(path + ".tip");
                loadCategories();
            }
        }
    }
}

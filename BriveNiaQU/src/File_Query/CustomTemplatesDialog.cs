/*
 * Edits template text files kept in per-category folders through a modal form. Opening the form
 * loads the categories, the category list fills the template list, and choosing a template fills
 * the title, code and help boxes from its file. Each file holds the title on its first line, then
 * the code, then help lines prefixed with "~". Edits are written back when focus leaves an edited
 * box, and a renamed title deletes the file under the old name. Blinking red arrows point at the
 * empty list that must be filled first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    public class CustomTemplatesDialog : Form
    {
        /// <summary>
        /// Each of the three change flags is cleared when its box gains focus and set on any text
        /// change, so the Leave handler saves only if the text changed while the box had focus.
        /// </summary>
        private bool titleChanged;
        private bool codeChanged;
        private bool helpChanged;
        /// <summary>
        /// True between pressing Add and committing a title; while set, saving never deletes the
        /// selected template's file as a rename would.
        /// </summary>
        private bool addingNewTemplate;
        /// <summary>
        /// The two arrow flags are set only by setEnabled and tell the timer which pointer labels
        /// to blink.
        /// </summary>
        private bool displayCatArrow;
        private bool displayTitleArrow;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblInfoHelp;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.GroupBox gbTemplateSelection;
        private System.Windows.Forms.ComboBox cmbTitles;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblSelTitle;
        private System.Windows.Forms.Label lblSelCategory;
        private System.Windows.Forms.Button btnMoveTemplate;
        private System.Windows.Forms.Button btnRemoveTemplate;
        private System.Windows.Forms.Button btnAddTemplate;
        private System.Windows.Forms.ToolTip ttMain;
        private System.Windows.Forms.Button btnEditCategories;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblInfoTitle;
        private System.Windows.Forms.Label lblInfoCode;
        private ImageList ilIcons;
        private Button btnEnterTitle;
        private Label lblTemplatePointer;
        private Label lblCategoryPointer;
        private Timer tmrArrow;
        private Button btnCancelTemplate;
        private RichTextBox txtCode;
        private RichTextBox txtTemplateHelp;

        /// <summary>
        /// A single category editor instance is created with the form and reused on every Edit
        /// Categories click.
        /// </summary>
        private EditTemplateCategoriesDialog dlgEditCategories = new EditTemplateCategoriesDialog();

        public CustomTemplatesDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when Done closed the form with OK; closing the window any other way
        /// returns false.
        /// </summary>
        public bool EditCustomTemplates()
        {
            loadHelpCategories();
            setEnabled();

            btnDone.Text = "Done";

            if (this.ShowDialog() == DialogResult.OK)
                return true;

            return false;
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void loadHelpCategories()
        {
            List<HelpItem> categories;

            HelpFunctions.GetHelpCategories(out categories);
            cmbCategory.Items.Clear();
            foreach (HelpItem category in categories)
            {
                // Categories whose names start with "_" are never offered for editing.
                if (!category.Name.StartsWith("_"))
                    cmbCategory.Items.Add(category);
            }

            if (cmbCategory.Items.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
                loadTitles();
            }
            else
            {
                cmbTitles.Items.Clear();
                txtTitle.Text = "";
                txtCode.Text = "";
                txtTemplateHelp.Text = "";
            }
        }

        private void loadTitles()
        {
            // With no category selected, the previous titles are kept and only the emptiness check
            // below applies.
            if (cmbCategory.SelectedIndex >= 0)
            {
                List<HelpItem> titles;

                HelpFunctions.GetHelpItems((HelpItem) cmbCategory.Items[cmbCategory.SelectedIndex], out titles);
                cmbTitles.Items.Clear();
                foreach (HelpItem title in titles)
                {
                    cmbTitles.Items.Add(title);
                }
            }

            if (cmbTitles.Items.Count == 0)
            {
                txtTitle.Text = "";
                txtCode.Text = "";
                txtTemplateHelp.Text = "";
            }

            // After Clear the index is -1, so selecting 0 always raises
            // cmbTitles_SelectedIndexChanged, which fills the boxes from the first template.
            if (cmbTitles.Items.Count > 0) cmbTitles.SelectedIndex = 0;;
        }

        private void saveTemplate()
        {
            // An empty title writes nothing.
            if (txtTitle.Text.Length == 0)
                return;

            // The file name is the category folder plus the title, so FullPath "X" and title
            // "Join" give "X\Join.txt".
            string templateFullFilename = ((HelpItem)cmbCategory.SelectedItem).FullPath + "\\" + txtTitle.Text + ".txt";
            try
            {
                // Each help line gets a "~" prefix: lines "a" and "b" become "~a" and "~b" on
                // separate lines, and empty help still writes a lone "~".
                string help = "~" + string.Join(Environment.NewLine + "~", txtTemplateHelp.Lines);
                File.WriteAllText(templateFullFilename, txtTitle.Text + Environment.NewLine + txtCode.Text + Environment.NewLine + help);
            }
            catch (Exception)
            {
                // A failed write returns before the rename step, so the file under the old title
                // is not deleted.
                MessageBox.Show("Invalid title.  Try removing any special characters.");
                return;
            }

            if (!addingNewTemplate)
            {
                // cmbTitles.Text still holds the title selected before the edit, so this names the
                // file as it was before the rename.
                string origFilename = ((HelpItem)cmbCategory.SelectedItem).FullPath + "\\" + cmbTitles.Text + ".txt";
                if (origFilename != templateFullFilename && File.Exists(origFilename))
                {
                    File.Delete(origFilename);
                    // The list still names the deleted file, so it is reloaded with the renamed
                    // template selected, as btnEnterTitle_Click does.
                    string newTitle = txtTitle.Text;
                    loadTitles();
                    cmbTitles.SelectedIndex = cmbTitles.FindStringExact(newTitle);
                    setEnabled();
                }
            }
        }

        private void setEnabled()
        {
            bool categoriesExist = cmbCategory.Items.Count > 0;
            bool templatesExist = cmbTitles.Items.Count > 0;
            cmbCategory.Enabled = categoriesExist;
            cmbTitles.Enabled = templatesExist;
            btnAddTemplate.Enabled = categoriesExist;
            // The check button is always disabled here; only typing in the title box enables it
            // again.
            btnEnterTitle.Enabled = false;
            btnCancelTemplate.Enabled = false;
            btnMoveTemplate.Enabled = templatesExist;
            btnRemoveTemplate.Enabled = templatesExist;
            txtTitle.Enabled = templatesExist;
            txtCode.Enabled = templatesExist;
            txtTemplateHelp.Enabled = templatesExist;
            lblInfoCode.Enabled = templatesExist;
            lblInfoHelp.Enabled = templatesExist;
            lblInfoTitle.Enabled = templatesExist;
            lblSelCategory.Enabled = categoriesExist;
            lblSelTitle.Enabled = templatesExist;

            // With no categories only the category arrow blinks; with categories but no templates
            // only the template arrow blinks; otherwise the timer stops and both arrows are
            // hidden.
            displayCatArrow = !categoriesExist;
            displayTitleArrow = !templatesExist && categoriesExist;
            tmrArrow.Enabled = displayTitleArrow || displayCatArrow;
            if (!displayCatArrow) lblCategoryPointer.Visible = false;
            if (!displayTitleArrow) lblTemplatePointer.Visible = false;
        }

        /// <summary>
        /// Clears the title box for a new name and keeps code and help disabled until the title is
        /// committed, since saving needs a title for the file name.
        /// </summary>
        private void btnAddTemplate_Click(object sender, EventArgs e)
        {
            txtTitle.Text = "";
            txtTitle.Enabled = true;
            lblInfoTitle.Enabled = true;
            btnCancelTemplate.Enabled = true;
            txtTitle.Focus();
            txtCode.Enabled = false;
            txtCode.Text = "";
            txtTemplateHelp.Enabled = false;
            txtTemplateHelp.Text = "";
            lblInfoCode.Enabled = false;
            lblInfoHelp.Enabled = false;
            btnAddTemplate.Enabled = false;
            displayTitleArrow = false;
            lblTemplatePointer.Visible = false;
            btnDone.Text = "Cancel";
            addingNewTemplate = true;
        }

        private void btnCancelTemplate_Click(object sender, EventArgs e)
        {
            // Re-running the selection handler refills the boxes from the selected template,
            // discarding the typed title.
            cmbTitles_SelectedIndexChanged(sender, e);
            setEnabled();

            btnDone.Text = "Done";
        }

        private void btnEditCategories_Click(object sender, EventArgs e)
        {
            // Categories may have changed inside the modal editor, so both lists and the enabled
            // state are rebuilt afterwards.
            dlgEditCategories.EditCategories();

            loadHelpCategories();
            setEnabled();
        }

        private void btnEnterTitle_Click(object sender, EventArgs e)
        {
            // A title is committed only if it is non-empty and matches no existing entry in the
            // selected category.
            if (txtTitle.Text.Length > 0 && cmbTitles.FindStringExact(txtTitle.Text) < 0)
            {
                // In add mode the typed title has set titleChanged, so this writes a new file with
                // empty code and help; for an existing template it renames it.
                if (titleChanged) saveTemplate();

                string newTitle = txtTitle.Text;
                // The new title is captured first because reloading the list refills txtTitle from
                // the first template.
                loadTitles();
                cmbTitles.SelectedIndex = cmbTitles.FindStringExact(newTitle);
                setEnabled();

                btnDone.Text = "Done";
                addingNewTemplate = false;

                txtCode.Focus();
            }
            else if (txtTitle.Text.Length == 0)
                MessageBox.Show("You must first enter a title.");
            else
                MessageBox.Show("The title already exists in this category.");
        }

        private void btnRemoveTemplate_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete " + txtTitle.Text + "?", "Confirm Deletion", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The file is found from the category folder and the title selected in the list,
                // not the title box.
                File.Delete(((HelpItem)cmbCategory.SelectedItem).FullPath + "\\" + cmbTitles.Text + ".txt");
                loadTitles();
                setEnabled();
            }
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadTitles();
            setEnabled();
        }

        private void cmbTitles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTitles.SelectedIndex >= 0)
            {
                txtTitle.Text = cmbTitles.SelectedItem.ToString();
                txtTemplateHelp.Text = ((HelpItem)cmbTitles.SelectedItem).ToolTip;
                // The first line is the title, and every line starting with "~" is help, so a file
                // of "Join", "SELECT 1", "~Runs a join" yields code "SELECT 1"; a code line
                // starting with "~" is also dropped here.
                IEnumerable<string> code = File.ReadAllLines(((HelpItem)cmbTitles.SelectedItem).FullPath).Skip(1).Where(l => !l.StartsWith("~"));
                txtCode.Text = string.Join(Environment.NewLine, code.ToArray());
            }
        }

        private void groupBox2_Leave(object sender, EventArgs e)
        {
            // An enabled check button means a title was typed but not committed, so leaving the
            // group abandons it.
            if (btnEnterTitle.Enabled)
            {
                btnCancelTemplate_Click(sender, e);
                btnDone.Text = "Done";
            }
        }

        private void tmrArrow_Tick(object sender, EventArgs e)
        {
            // Toggling visibility on each 600 ms tick makes the arrow blink.
            if (displayCatArrow)
                lblCategoryPointer.Visible = !lblCategoryPointer.Visible;

            if (displayTitleArrow)
                lblTemplatePointer.Visible = !lblTemplatePointer.Visible;
        }

        private void txtCode_Enter(object sender, EventArgs e)
        {
            codeChanged = false;
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (codeChanged) saveTemplate();
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            codeChanged = true;
        }

        private void txtTemplateHelp_Enter(object sender, EventArgs e)
        {
            helpChanged = false;
        }

        private void txtTemplateHelp_Leave(object sender, EventArgs e)
        {
            if (helpChanged) saveTemplate();
        }

        private void txtTemplateHelp_TextChanged(object sender, EventArgs e)
        {
            helpChanged = true;
        }

        private void txtTitle_Enter(object sender, EventArgs e)
        {
            titleChanged = false;
        }

        private void txtTitle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the title box commits the title like the check button; marking it handled
            // keeps the key from reaching the box.
            if (e.KeyChar == '\r')
            {
                btnEnterTitle_Click(sender, null);
                e.Handled = true;
            }
        }

        private void txtTitle_TextChanged(object sender, EventArgs e)
        {
            titleChanged = true;
            btnEnterTitle.Enabled = txtTitle.Text.Length > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the handlers above; the arrow timer starts disabled until
        /// setEnabled turns it on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomTemplatesDialog));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtTemplateHelp = new System.Windows.Forms.RichTextBox();
            this.txtCode = new System.Windows.Forms.RichTextBox();
            this.btnCancelTemplate = new System.Windows.Forms.Button();
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.btnEnterTitle = new System.Windows.Forms.Button();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblInfoTitle = new System.Windows.Forms.Label();
            this.lblInfoCode = new System.Windows.Forms.Label();
            this.lblInfoHelp = new System.Windows.Forms.Label();
            this.btnDone = new System.Windows.Forms.Button();
            this.gbTemplateSelection = new System.Windows.Forms.GroupBox();
            this.lblTemplatePointer = new System.Windows.Forms.Label();
            this.lblCategoryPointer = new System.Windows.Forms.Label();
            this.btnEditCategories = new System.Windows.Forms.Button();
            this.btnMoveTemplate = new System.Windows.Forms.Button();
            this.btnRemoveTemplate = new System.Windows.Forms.Button();
            this.btnAddTemplate = new System.Windows.Forms.Button();
            this.cmbTitles = new System.Windows.Forms.ComboBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblSelTitle = new System.Windows.Forms.Label();
            this.lblSelCategory = new System.Windows.Forms.Label();
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.tmrArrow = new System.Windows.Forms.Timer(this.components);
            this.groupBox2.SuspendLayout();
            this.gbTemplateSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtTemplateHelp);
            this.groupBox2.Controls.Add(this.txtCode);
            this.groupBox2.Controls.Add(this.btnCancelTemplate);
            this.groupBox2.Controls.Add(this.btnEnterTitle);
            this.groupBox2.Controls.Add(this.txtTitle);
            this.groupBox2.Controls.Add(this.lblInfoTitle);
            this.groupBox2.Controls.Add(this.lblInfoCode);
            this.groupBox2.Controls.Add(this.lblInfoHelp);
            this.groupBox2.Location = new System.Drawing.Point(12, 81);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(608, 390);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Template Info";
            this.groupBox2.Leave += new System.EventHandler(this.groupBox2_Leave);
            // 
            // txtTemplateHelp
            // 
            this.txtTemplateHelp.Location = new System.Drawing.Point(6, 277);
            this.txtTemplateHelp.Name = "txtTemplateHelp";
            this.txtTemplateHelp.Size = new System.Drawing.Size(596, 107);
            this.txtTemplateHelp.TabIndex = 16;
            this.txtTemplateHelp.Text = "";
            this.txtTemplateHelp.TextChanged += new System.EventHandler(this.txtTemplateHelp_TextChanged);
            this.txtTemplateHelp.Enter += new System.EventHandler(this.txtTemplateHelp_Enter);
            this.txtTemplateHelp.Leave += new System.EventHandler(this.txtTemplateHelp_Leave);
            // 
            // txtCode
            // 
            this.txtCode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.Location = new System.Drawing.Point(6, 65);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(596, 193);
            this.txtCode.TabIndex = 15;
            this.txtCode.Text = "";
            this.txtCode.WordWrap = false;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // btnCancelTemplate
            // 
            this.btnCancelTemplate.ImageKey = "Delete.bmp";
            this.btnCancelTemplate.ImageList = this.ilIcons;
            this.btnCancelTemplate.Location = new System.Drawing.Point(579, 17);
            this.btnCancelTemplate.Name = "btnCancelTemplate";
            this.btnCancelTemplate.Size = new System.Drawing.Size(23, 23);
            this.btnCancelTemplate.TabIndex = 2;
            this.ttMain.SetToolTip(this.btnCancelTemplate, "Cancel the creation of a new template.");
            this.btnCancelTemplate.UseVisualStyleBackColor = true;
            this.btnCancelTemplate.Click += new System.EventHandler(this.btnCancelTemplate_Click);
            // 
            // ilIcons
            // 
            this.ilIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons.ImageStream")));
            this.ilIcons.TransparentColor = System.Drawing.Color.Magenta;
            this.ilIcons.Images.SetKeyName(0, "Delete.bmp");
            this.ilIcons.Images.SetKeyName(1, "MoveToFolder.bmp");
            this.ilIcons.Images.SetKeyName(2, "Add.bmp");
            this.ilIcons.Images.SetKeyName(3, "EditCategories.bmp");
            this.ilIcons.Images.SetKeyName(4, "Check.bmp");
            // 
            // btnEnterTitle
            // 
            this.btnEnterTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnterTitle.Enabled = false;
            this.btnEnterTitle.ImageKey = "Check.bmp";
            this.btnEnterTitle.ImageList = this.ilIcons;
            this.btnEnterTitle.Location = new System.Drawing.Point(557, 17);
            this.btnEnterTitle.Name = "btnEnterTitle";
            this.btnEnterTitle.Size = new System.Drawing.Size(23, 23);
            this.btnEnterTitle.TabIndex = 1;
            this.ttMain.SetToolTip(this.btnEnterTitle, "Create a template with the current title.");
            this.btnEnterTitle.UseVisualStyleBackColor = true;
            this.btnEnterTitle.Click += new System.EventHandler(this.btnEnterTitle_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.Location = new System.Drawing.Point(36, 19);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(519, 20);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
            this.txtTitle.Enter += new System.EventHandler(this.txtTitle_Enter);
            this.txtTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTitle_KeyPress);
            // 
            // lblInfoTitle
            // 
            this.lblInfoTitle.AutoSize = true;
            this.lblInfoTitle.Location = new System.Drawing.Point(3, 22);
            this.lblInfoTitle.Name = "lblInfoTitle";
            this.lblInfoTitle.Size = new System.Drawing.Size(27, 13);
            this.lblInfoTitle.TabIndex = 14;
            this.lblInfoTitle.Text = "Title";
            // 
            // lblInfoCode
            // 
            this.lblInfoCode.AutoSize = true;
            this.lblInfoCode.Location = new System.Drawing.Point(6, 49);
            this.lblInfoCode.Name = "lblInfoCode";
            this.lblInfoCode.Size = new System.Drawing.Size(32, 13);
            this.lblInfoCode.TabIndex = 13;
            this.lblInfoCode.Text = "Code";
            // 
            // lblInfoHelp
            // 
            this.lblInfoHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInfoHelp.AutoSize = true;
            this.lblInfoHelp.Location = new System.Drawing.Point(3, 261);
            this.lblInfoHelp.Name = "lblInfoHelp";
            this.lblInfoHelp.Size = new System.Drawing.Size(84, 13);
            this.lblInfoHelp.TabIndex = 11;
            this.lblInfoHelp.Text = "Help Information";
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone.Location = new System.Drawing.Point(545, 484);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 23);
            this.btnDone.TabIndex = 2;
            this.btnDone.Text = "Done";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // gbTemplateSelection
            // 
            this.gbTemplateSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTemplateSelection.Controls.Add(this.lblTemplatePointer);
            this.gbTemplateSelection.Controls.Add(this.lblCategoryPointer);
            this.gbTemplateSelection.Controls.Add(this.btnEditCategories);
            this.gbTemplateSelection.Controls.Add(this.btnMoveTemplate);
            this.gbTemplateSelection.Controls.Add(this.btnRemoveTemplate);
            this.gbTemplateSelection.Controls.Add(this.btnAddTemplate);
            this.gbTemplateSelection.Controls.Add(this.cmbTitles);
            this.gbTemplateSelection.Controls.Add(this.cmbCategory);
            this.gbTemplateSelection.Controls.Add(this.lblSelTitle);
            this.gbTemplateSelection.Controls.Add(this.lblSelCategory);
            this.gbTemplateSelection.Location = new System.Drawing.Point(12, 12);
            this.gbTemplateSelection.Name = "gbTemplateSelection";
            this.gbTemplateSelection.Size = new System.Drawing.Size(608, 63);
            this.gbTemplateSelection.TabIndex = 0;
            this.gbTemplateSelection.TabStop = false;
            this.gbTemplateSelection.Text = "Template Selection";
            // 
            // lblTemplatePointer
            // 
            this.lblTemplatePointer.AutoSize = true;
            this.lblTemplatePointer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplatePointer.ForeColor = System.Drawing.Color.Red;
            this.lblTemplatePointer.Location = new System.Drawing.Point(537, 11);
            this.lblTemplatePointer.Name = "lblTemplatePointer";
            this.lblTemplatePointer.Size = new System.Drawing.Size(18, 17);
            this.lblTemplatePointer.TabIndex = 17;
            this.lblTemplatePointer.Text = "V";
            this.lblTemplatePointer.Visible = false;
            // 
            // lblCategoryPointer
            // 
            this.lblCategoryPointer.AutoSize = true;
            this.lblCategoryPointer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoryPointer.ForeColor = System.Drawing.Color.Red;
            this.lblCategoryPointer.Location = new System.Drawing.Point(226, 11);
            this.lblCategoryPointer.Name = "lblCategoryPointer";
            this.lblCategoryPointer.Size = new System.Drawing.Size(18, 17);
            this.lblCategoryPointer.TabIndex = 16;
            this.lblCategoryPointer.Text = "V";
            this.lblCategoryPointer.Visible = false;
            // 
            // btnEditCategories
            // 
            this.btnEditCategories.ImageKey = "EditCategories.bmp";
            this.btnEditCategories.ImageList = this.ilIcons;
            this.btnEditCategories.Location = new System.Drawing.Point(224, 29);
            this.btnEditCategories.Name = "btnEditCategories";
            this.btnEditCategories.Size = new System.Drawing.Size(23, 23);
            this.btnEditCategories.TabIndex = 1;
            this.ttMain.SetToolTip(this.btnEditCategories, "Edit Categories");
            this.btnEditCategories.UseVisualStyleBackColor = true;
            this.btnEditCategories.Click += new System.EventHandler(this.btnEditCategories_Click);
            // 
            // btnMoveTemplate
            // 
            this.btnMoveTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveTemplate.ImageKey = "MoveToFolder.bmp";
            this.btnMoveTemplate.ImageList = this.ilIcons;
            this.btnMoveTemplate.Location = new System.Drawing.Point(579, 29);
            this.btnMoveTemplate.Name = "btnMoveTemplate";
            this.btnMoveTemplate.Size = new System.Drawing.Size(23, 23);
            this.btnMoveTemplate.TabIndex = 5;
            this.ttMain.SetToolTip(this.btnMoveTemplate, "Move the current template to a new category.");
            this.btnMoveTemplate.UseVisualStyleBackColor = true;
            // 
            // btnRemoveTemplate
            // 
            this.btnRemoveTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveTemplate.ImageKey = "Delete.bmp";
            this.btnRemoveTemplate.ImageList = this.ilIcons;
            this.btnRemoveTemplate.Location = new System.Drawing.Point(557, 29);
            this.btnRemoveTemplate.Name = "btnRemoveTemplate";
            this.btnRemoveTemplate.Size = new System.Drawing.Size(23, 23);
            this.btnRemoveTemplate.TabIndex = 4;
            this.ttMain.SetToolTip(this.btnRemoveTemplate, "Delete the current template.");
            this.btnRemoveTemplate.UseVisualStyleBackColor = true;
            this.btnRemoveTemplate.Click += new System.EventHandler(this.btnRemoveTemplate_Click);
            // 
            // btnAddTemplate
            // 
            this.btnAddTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddTemplate.ImageKey = "Add.bmp";
            this.btnAddTemplate.ImageList = this.ilIcons;
            this.btnAddTemplate.Location = new System.Drawing.Point(535, 29);
            this.btnAddTemplate.Name = "btnAddTemplate";
            this.btnAddTemplate.Size = new System.Drawing.Size(23, 23);
            this.btnAddTemplate.TabIndex = 3;
            this.ttMain.SetToolTip(this.btnAddTemplate, "Create a new template.");
            this.btnAddTemplate.UseVisualStyleBackColor = true;
            this.btnAddTemplate.Click += new System.EventHandler(this.btnAddTemplate_Click);
            // 
            // cmbTitles
            // 
            this.cmbTitles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTitles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTitles.FormattingEnabled = true;
            this.cmbTitles.Location = new System.Drawing.Point(265, 31);
            this.cmbTitles.Name = "cmbTitles";
            this.cmbTitles.Size = new System.Drawing.Size(264, 21);
            this.cmbTitles.TabIndex = 2;
            this.cmbTitles.SelectedIndexChanged += new System.EventHandler(this.cmbTitles_SelectedIndexChanged);
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(6, 31);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(212, 21);
            this.cmbCategory.TabIndex = 0;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // lblSelTitle
            // 
            this.lblSelTitle.AutoSize = true;
            this.lblSelTitle.Location = new System.Drawing.Point(262, 16);
            this.lblSelTitle.Name = "lblSelTitle";
            this.lblSelTitle.Size = new System.Drawing.Size(51, 13);
            this.lblSelTitle.TabIndex = 15;
            this.lblSelTitle.Text = "Template";
            // 
            // lblSelCategory
            // 
            this.lblSelCategory.AutoSize = true;
            this.lblSelCategory.Location = new System.Drawing.Point(3, 16);
            this.lblSelCategory.Name = "lblSelCategory";
            this.lblSelCategory.Size = new System.Drawing.Size(49, 13);
            this.lblSelCategory.TabIndex = 14;
            this.lblSelCategory.Text = "Category";
            // 
            // ttMain
            // 
            this.ttMain.AutomaticDelay = 0;
            this.ttMain.AutoPopDelay = 3400;
            this.ttMain.InitialDelay = 0;
            this.ttMain.ReshowDelay = 0;
            // 
            // tmrArrow
            // 
            this.tmrArrow.Interval = 600;
            this.tmrArrow.Tick += new System.EventHandler(this.tmrArrow_Tick);
            // 
            // CustomTemplatesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(632, 519);
            this.Controls.Add(this.gbTemplateSelection);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.groupBox2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomTemplatesDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Edit Custom Templates";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbTemplateSelection.ResumeLayout(false);
            this.gbTemplateSelection.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

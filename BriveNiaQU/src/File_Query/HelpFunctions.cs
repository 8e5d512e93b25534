using BriveNia.QU.FileIO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriveNia.QU.File_Query
{
    public static class HelpFunctions
    {
        public static string CustomCategoryDir
        {
            get
            {
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\BriveNia Software\File Query\InLineHelp";
            }
        }

        /// <summary>
        /// If the shipped help folder is missing, Categories stays empty rather than throwing.
        /// </summary>
        public static void GetHelpCategories(out List<HelpItem> Categories)
        {
            Categories = new List<HelpItem>();

            string[] categories;
            string[] files;

            try
            {
                string customCategoryDir = CustomCategoryDir;

                //Build lists of help categories. We check for custom directories as well here.
                categories = System.IO.Directory.GetDirectories(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Documentation\InLineHelp");
                // A missing per-user folder is not an error; only the shipped folders and tips are
                // used then.
                if (System.IO.Directory.Exists(customCategoryDir))
                {
                    string[] customCats = System.IO.Directory.GetDirectories(customCategoryDir);

                    categories = categories.Concat(customCats).ToArray();
                }

                //Next to the category directories we also need the loose files, which hold
                //the tooltips for the categories of the same name.
                files = System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Documentation\InLineHelp");
                if (System.IO.Directory.Exists(customCategoryDir))
                {
                    string[] customFiles = System.IO.Directory.GetFiles(customCategoryDir);

                    files = files.Concat(customFiles).ToArray();
                }


            }
            catch (System.IO.DirectoryNotFoundException)
            {
                //The help directory or one of its sub-directories does not exist
                //Ignore this error and allow the UI to render
                return;
            }

            for (int i = 0; i < files.Length; i++)
            {
                // Only the bare file name is kept so the tip lookup below can compare it against
                // "name.tip"; the full path is rebuilt from the category folder when reading.
                files[i] = System.IO.Path.GetFileName(files[i]);
            }

            //Create HelpItem objects from directory names and adding tooltips from the .tip
            //files that have the same name as a sub-folder
            foreach (string cat in categories)
            {
                // A category folder whose own name holds a dot is skipped; dots in the folders
                // above it (the executable's or the per-user folder) do not count.
                if (System.IO.Path.GetFileName(cat).IndexOf('.') != -1)
                    continue;

                HelpItem item = new HelpItem();
                item.FullPath = cat;
                item.Name = System.IO.Path.GetFileName(cat);
                if (files.Contains(item.Name + ".tip") && System.IO.File.Exists(cat + ".tip"))
                {
                    // The tip is read from beside the category folder, so a shipped and a per-user
                    // folder with the same name each read their own tip, if it has one.
                    item.ToolTip = System.IO.File.ReadAllText(cat + ".tip");
                }
                Categories.Add(item);
            }

            // Sort here takes a key selector and yields a sequence, so it comes from an extension
            // outside System.Linq; the result replaces the out list, so callers always get
            // categories in name order.
            Categories = Categories.Sort(i => i.Name).ToList();
        }

        public static void GetHelpItems(HelpItem Category, out List<HelpItem> HelpItems)
        {
            HelpItems = new List<HelpItem>();

            //This has to be done a line at a time because there could be
            //control characters at the start of lines to affect formatting

            string[] files = System.IO.Directory.GetFiles(Category.FullPath);

            foreach (string file in files)
            {
                HelpItem item = new HelpItem();
                item.FullPath = file;  

                using (System.IO.StreamReader sr = new System.IO.StreamReader(file))
                {
                    //Read first line into entry title
                    item.Name = sr.ReadLine();
                }     

                IEnumerable<string> tip = System.IO.File.ReadAllLines(file).Where(l => l.Length > 0 && l[0] == '~');
                
                if (tip.Count() > 0)
                {
                    // Every "~" in the marked lines is removed, not just the leading marker, so a
                    // line "~a~b" becomes "ab".
                    item.ToolTip = String.Join(Environment.NewLine, tip.ToArray()).Replace("~", "");
                }

                HelpItems.Add(item);
            }

        }



    }


}

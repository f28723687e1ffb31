/*
 * Refills two shared lists in MyData, clearing each first so that repeated calls replace the
 * contents rather than append to them. Workflow images are the bare file names found in the
 * program-files workflow image directory; the list stays empty when that directory does not exist.
 * Workflow templates are whatever the settings manager's GetTemplates returns.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Norrator.Log;
using Norrator.Utility;
using Norrator.Language;
using Norrator.Naming;
using Norrator.Settings.Repository;
using Norrator.Settings.Workflows;

namespace Norrator.Settings.Modules
{
    public class Load
    {
        public static void LoadWorkflowImages()
        {
            General.Detailed(string.Format("{0} {1}", Resource.Loading, Resource.Images.ToLower()));


            // Clear Images
            MyData.WorkflowImages.Clear();


            // Load Images From ProgramFiles Directory
            string path = Norrator.Naming.Path.ProgramFilesWorkflowImagesDirectory;

            if (Directory.Exists(path) == true)
            {
                // The "*.*" pattern takes every file directly in the directory, not in
                // subdirectories. Only the name is kept, so a full path ending in start.png is
                // stored as start.png.
                string[] files = Directory.GetFiles(path, "*.*");

                General.Debug(string.Format("{0} {1} {2}", Resource.Available, Resource.Images.ToLower(), files.Length));

                if (files.Length > 0)
                {
                    foreach (string file in files)
                    {
                        MyData.WorkflowImages.Add(System.IO.Path.GetFileName(file));
                    }
                }
            }
        }

        public static void LoadWorkflowTemplates()
        {
            General.Detailed(string.Format("{0} {1}", Resource.Loading, Resource.Templates.ToLower()));


            // Clear Templates
            MyData.WorkflowTemplates.Clear();


            // Read Templates
            MyData.WorkflowTemplates.AddRange(MyData.settingsManager.GetTemplates());
        }
    }
}

using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Defines the file output setting of the scan.
    /// <para>Represents the interface that defines the file output setting of the scan.</para>
    /// <para>(Corresponds to the &lt;FileTypeSetting&gt; element of Application Authentication.)</para>
    /// <para>Related information -> The specifications of Application Authentication</para>
    /// </summary>
    public class ScanOutputFileSetting
    {
        private bool m_AllowEdit;

        private bool m_Visible;

        private ScanOutputFileItemCollection m_SelectableItems;

        /// <summary>
        /// Initializes a new instance of the ScanOutputFileSetting class.
        /// </summary>
        public ScanOutputFileSetting()
        {
            m_AllowEdit = true;

            m_Visible = true;

            m_SelectableItems = new ScanOutputFileItemCollection();
        }

        /// <summary>
        /// Acquires the file output setting of the scan from the Application Authentication information.
        /// </summary>
        /// <param name="source">The FileTypeSetting class object that defines the file output setting of the scan.</param>
        public void Parse(FileTypeSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Protect arrives as a string and is parsed here, so a null or non-numeric value
            // throws before any field changes. Values outside 1 to 4 leave AllowEdit and Visible
            // unchanged.
            int procted = Int32.Parse(source.Protect);

            switch (procted)
            {
                case 1://protected
                    m_AllowEdit = false;
                    m_Visible = false;
                    break;
                // Codes 2 and 3 both read as visible but not editable, yet ToFileTypeSetting
                // writes back only "2", so a value of 3 does not survive a round trip.
                case 2:
                case 3://visible, not editable
                    m_AllowEdit = false;
                    m_Visible = true;
                    break;
                case 4://permitted(editable)
                    m_AllowEdit = true;
                    m_Visible = true;
                    break;
            }

            // An ArraySize of "0" is taken to mean the list is empty, and then no items are added.
            if (source.FileTypeSelectionItem != null && source.FileTypeSelectionItem.FileTypeList != null &&
                source.FileTypeSelectionItem.FileTypeList.ArraySize != "0")
            {
                ScanOutputFileItem item;

                // Items are appended to the existing collection and it is not cleared first, so
                // calling Parse twice on one instance yields duplicate entries.
                foreach (string typeString in source.FileTypeSelectionItem.FileTypeList.FileType)
                {
                    item = new ScanOutputFileItem();

                    // A code outside the handled set still adds an item, with Type left at its
                    // default value.
                    switch (Int32.Parse(typeString))
                    {
                        case 1:
                            //pdf
                            item.Type = ScanOutputFileType.PDF;
                            break;
                        case 4:
                            //tiff
                            item.Type = ScanOutputFileType.TIFF;
                            break;
                        case 6:
                            //tiff(fine)
                            item.Type = ScanOutputFileType.TIFFF;
                            break;
                        case 7:
                            //tiff(jpeg)
                            item.Type = ScanOutputFileType.TIFFJ;
                            break;
                        case 5:
                            //tiff(slim)
                            item.Type = ScanOutputFileType.TIFFS;
                            break;
                    }

                    // The selected item is matched on the raw string, so "01" would not match a
                    // Value of "1" even though both parse to the same code. Every matching entry
                    // is marked as selected.
                    if (typeString == source.Value)
                    {
                        item.Selected = true;
                    }

                    //add
                    this.m_SelectableItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Creates a FileTypeSetting class object that represents the file output setting of the scan.
        /// </summary>
        /// <returns>Returns a FileTypeSetting class object that represents the file output setting of the scan.</returns>
        public FileTypeSetting ToFileTypeSetting()
        {
            FileTypeSetting fileTypeSetting = new FileTypeSetting();

            // The two flags are packed into one code: visible and editable gives "4", visible only
            // gives "2", and not visible gives "1" whatever AllowEdit holds.
            if (m_Visible)
            {
                if (m_AllowEdit)
                {
                    fileTypeSetting.Protect = "4";
                }
                else
                {
                    fileTypeSetting.Protect = "2";
                }
            }
            else
            {
                fileTypeSetting.Protect = "1";
            }

            //The selection items are only needed when editing is permitted
            if (fileTypeSetting.Protect.Equals("4"))
            {
                fileTypeSetting.FileTypeSelectionItem = new FileTypeSelectionItem();
                fileTypeSetting.FileTypeSelectionItem.FileTypeList = new FileTypeList();

                // The enum value is written as a decimal string, so each ScanOutputFileType member
                // has to keep the number the device uses for that code.
                foreach (ScanOutputFileItem item in this.m_SelectableItems)
                {
                    fileTypeSetting.FileTypeSelectionItem.FileTypeList.Add(((int)item.Type).ToString());

                    // If several items are selected, the last one decides Value. If none is
                    // selected, Value keeps whatever default FileTypeSetting gives it.
                    if (item.Selected)
                    {
                        fileTypeSetting.Value = ((int)item.Type).ToString();
                    }
                }
            }

            return fileTypeSetting;
        }

        /// <summary>
        /// Gets and sets whether to allow editing at scan.
        /// </summary>
        public bool AllowEdit
        {
            get { return m_AllowEdit; }
            set { m_AllowEdit = value; }
        }

        /// <summary>
        /// Gets and sets whether to display on LCD at scan.
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        /// <summary>
        /// Gets and sets the collection of the output file that the scan setting requires.
        /// </summary>
        public ScanOutputFileItemCollection SelectableItems
        {
            // The setter accepts null, and ToFileTypeSetting would then fail on foreach whenever
            // editing is permitted.
            get { return this.m_SelectableItems; }
            set { this.m_SelectableItems = value; }
        }
    }
}

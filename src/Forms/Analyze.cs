/*
 * Loads a saved PC-check report from XML and shows it in two read-only grids, colouring each cell
 * to mark whether a value meets a requirement. The report is parsed once into _report. Each pass
 * copies it into _ds, binds table 1 to dgvWorkstation and colours it by thresholds, then binds
 * table 2 to dgvHardwareCheck, where each flag cell holding "True" loses its text and keeps only a
 * colour. The Load handler and RefreshData both run GetWorkstationValues before
 * GetPracticeInformation, because the second reads the _ds that the first creates. Every mouse and
 * click event on either grid clears the selection in both grids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Xml;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using MessageBox = System.Windows.Forms.MessageBox;
using TextBox = System.Windows.Forms.TextBox;
using DataGridView = System.Windows.Forms.DataGridView;

namespace SIDEXIS4_PCCheck.Forms
{
    public partial class Analyze : Form
    {
        /// <summary>
        /// Working copy of the report, rebuilt from _report on each pass and bound to both grids.
        /// The blanking of flag cells writes into this copy, not into _report.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Parsed report, filled on the first call to GetWorkstationValues and never changed after
        /// that, so later refreshes start again from the original values.
        /// </summary>
        private DataSet _report;
        /// <summary>
        /// Reader supplied by the caller. The form reads it once and then closes it, so the caller
        /// must not reuse it after the form has loaded.
        /// </summary>
        private readonly XmlReader _docXml;
        /// <summary>
        /// Version passed in by the caller; may be null. When it is null, the workstation version
        /// cell is coloured green, and the SIDICOMPS and SIDEXISiX flags are coloured red.
        /// </summary>
        private readonly Version _currentVersion;

        /// <summary>
        /// Only stores its arguments. Nothing is read from the reader until the form loads, so the
        /// reader must still be open and unread at that point.
        /// </summary>
        public Analyze(XmlReader docXmlObject, Version currentSidexisVersion)
        {
            InitializeComponent();
            _docXml = docXmlObject;
            _currentVersion = currentSidexisVersion;
        }

        /// <summary>
        /// Binds the workstation table and colours each known column. The colour is green when a
        /// requirement is met, red when it fails, and yellow or white for the in-between cases;
        /// some columns have no branch that gives them a colour. It must run before
        /// GetPracticeInformation, which reads the _ds that this method sets.
        /// </summary>
        public void GetWorkstationValues()
        {
            // ReadXml consumes the reader given to the constructor, so the report is read once and
            // each call, a refresh included, works on a fresh copy of it. The workstation table is at
            // index 1 and the practice table at index 2, so both depend on the element order in
            // the saved report.
            if (_report == null)
            {
                _report = new DataSet();
                // When the XML carries no inline schema, ReadXml infers every column as a string.
                // That is why the checks below parse numbers with Convert.ToInt16 and test text
                // with Contains.
                _report.ReadXml(_docXml);
                // The reader was fully consumed by ReadXml. Closing it here ends the form's use
                // of it.
                _docXml.Close();
            }
            // Setting Value on a cell of a bound grid writes back to the bound DataTable.
            // GetPracticeInformation blanks its "True" cells this way, so without a fresh copy a
            // second pass would find only empty strings and colour nothing.
            _ds = _report.Copy();

            // Binding a new source rebuilds the grid's rows, which drops any cell styles left over
            // from an earlier pass.
            this.dgvWorkstation.DataSource = _ds.Tables[1];
            this.dgvWorkstation.AutoResizeColumns();
            foreach (DataGridViewColumn column in this.dgvWorkstation.Columns)
            {
                // Each column is sized to fit its header text alone, replacing the content-based
                // width that AutoResizeColumns has just set.
                column.Width = column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.ColumnHeader, false);
            }

            // Every cell value is a DBNull rather than null, so the null check below passes for
            // every column. As a result, the whole row's colour checks run once for each column,
            // and each run sets the same colours.
            for (Int32 i = 0; i < this.dgvWorkstation.Rows.Count; i++)
            {
                for (Int32 j = 0; j < this.dgvWorkstation.Columns.Count; j++)
                {
                    // Columns are made unsortable only inside the row loop. With zero rows, the
                    // columns keep their default sort mode.
                    this.dgvWorkstation.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (this.dgvWorkstation.Rows[i].Cells[j].Value != null)
                    {
                        // Convert.ToInt16 parses the text as a whole number. For example, "4"
                        // gives green and "2" gives red. Text such as "2.5", or a number above
                        // 32767, throws instead of being coloured.
                        if (Convert.ToInt16(this.dgvWorkstation.Rows[i].Cells["ProcessorCores"].Value) > 2)
                        {
                            this.dgvWorkstation.Rows[i].Cells["ProcessorCores"].Style.BackColor = Color.Green;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["ProcessorCores"].Style.BackColor = Color.Red;
                        }
                        // A value that contains "64" anywhere, such as "64", counts as green.
                        // Anything else, "32" included, is yellow rather than red.
                        if (this.dgvWorkstation.Rows[i].Cells["Architecture-in-bit"].Value.ToString().Contains("64"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["Architecture-in-bit"].Style.BackColor = Color.Green;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["Architecture-in-bit"].Style.BackColor    = Color.Yellow;
                        }

                        // Checks are substring tests run in order: a "7" or "8" anywhere in the
                        // text gives green, and otherwise "XP" gives red. Text matching none of
                        // these keeps the default cell colour.
                        if (this.dgvWorkstation.Rows[i].Cells["OperatingSystem"].Value.ToString().Contains("7"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["OperatingSystem"].Style.BackColor = Color.Green;
                        }
                        else if (this.dgvWorkstation.Rows[i].Cells["OperatingSystem"].Value.ToString().Contains("8"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["OperatingSystem"].Style.BackColor = Color.Green;
                        }
                        else if (this.dgvWorkstation.Rows[i].Cells["OperatingSystem"].Value.ToString().Contains("XP"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["OperatingSystem"].Style.BackColor = Color.Red;
                        }

                        // Whole gigabytes: 4 or more is green, so "4" is green and "3" is red.
                        if (Convert.ToInt16(this.dgvWorkstation.Rows[i].Cells["Ram-in-GB"].Value) >= 4)
                        {
                            this.dgvWorkstation.Rows[i].Cells["Ram-in-GB"].Style.BackColor = Color.Green;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["Ram-in-GB"].Style.BackColor = Color.Red;
                        }

                        // The threshold is 150 GB. A value above 32767 overflows Int16 and throws.
                        if (Convert.ToInt16(this.dgvWorkstation.Rows[i].Cells["FreeSpace-in-GB"].Value) >= 150)
                        {
                            this.dgvWorkstation.Rows[i].Cells["FreeSpace-in-GB"].Style.BackColor = Color.Green;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["FreeSpace-in-GB"].Style.BackColor = Color.Red;
                        }

                        // Any adapter name that contains "Intel" or "Windows" is red. Every other
                        // name, including an empty one, is green.
                        if (this.dgvWorkstation.Rows[i].Cells["GraphicsCard"].Value.ToString().Contains("Intel"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["GraphicsCard"].Style.BackColor = Color.Red;
                        }
                        else if (this.dgvWorkstation.Rows[i].Cells["GraphicsCard"].Value.ToString().Contains("Windows"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["GraphicsCard"].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["GraphicsCard"].Style.BackColor = Color.Green;
                        }

                        // The value is converted to a whole number before comparing. So 1 or more
                        // is green, and 0 or a negative value matches the "< 0.5" branch and is
                        // red.
                        if (Convert.ToInt16(this.dgvWorkstation.Rows[i].Cells["GraphicsMemory-in-GB"].Value) >= 1)
                        {
                            this.dgvWorkstation.Rows[i].Cells["GraphicsMemory-in-GB"].Style.BackColor = Color.Green;
                        }
                        else if (Convert.ToInt16(this.dgvWorkstation.Rows[i].Cells["GraphicsMemory-in-GB"].Value) < 0.5)
                        {
                            this.dgvWorkstation.Rows[i].Cells["GraphicsMemory-in-GB"].Style.BackColor = Color.Red;
                        }
                        else if (Convert.ToInt16(this.dgvWorkstation.Rows[i].Cells["GraphicsMemory-in-GB"].Value) > 0.5 && Convert.ToInt16(this.dgvWorkstation.Rows[i].Cells["GraphicsMemoryinGB"].Value) < 1)
                        {
                            this.dgvWorkstation.Rows[i].Cells["GraphicsMemory-in-GB"].Style.BackColor = Color.Yellow;
                        }

                        // Green unless the text contains this exact sentence. The report must use
                        // the same wording for the red case to be detected.
                        if (this.dgvWorkstation.Rows[i].Cells["DotNetVersion"].Value.ToString().Contains("No 4.5 or later version detected"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["DotNetVersion"].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["DotNetVersion"].Style.BackColor = Color.Green;
                        }

                        // A value that contains "True" marks a virtual machine and is red; "False"
                        // or empty is green.
                        if (this.dgvWorkstation.Rows[i].Cells["IsVirtualMachine"].Value.ToString().Contains("True"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["IsVirtualMachine"].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["IsVirtualMachine"].Style.BackColor = Color.Green;
                        }

                        // Compared as a whole number against 1000, so "1000" is green and "100" is
                        // red.
                        if (Convert.ToInt16(this.dgvWorkstation.Rows[i].Cells["LANSpeed"].Value) >= 1000)
                        {
                            this.dgvWorkstation.Rows[i].Cells["LANSpeed"].Style.BackColor = Color.Green;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["LANSpeed"].Style.BackColor = Color.Red;
                        }

                        // The colour comes from the version given to the constructor, not from the
                        // text in this cell, so every row gets the same colour.
                        if (_currentVersion != null && _currentVersion.IsSidexsXgLowerThen261())
                        {
                            this.dgvWorkstation.Rows[i].Cells["CurrentSidexisVersion"].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["CurrentSidexisVersion"].Style.BackColor = Color.Green;
                        }

                        // Only the two named plugin types are marked green. Other types, and empty
                        // text, are shown white instead of red.
                        if (this.dgvWorkstation.Rows[i].Cells["ImagingPluginType"].Value.ToString().Contains("Galileos"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["ImagingPluginType"].Style.BackColor = Color.Green;
                        }
                        else if (this.dgvWorkstation.Rows[i].Cells["ImagingPluginType"].Value.ToString().Contains("XG3D"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["ImagingPluginType"].Style.BackColor = Color.Green;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["ImagingPluginType"].Style.BackColor = Color.White;
                        }

                        // The version is judged against the plugin type. XG3D needs "14052" and
                        // Galileos needs "21037" somewhere in the version text. An empty or
                        // missing version gives white, because Convert.ToString turns null and
                        // DBNull into an empty string. Any other pairing, such as Galileos with
                        // "14052", is red.
                        String strPluginType = this.dgvWorkstation.Rows[i].Cells["ImagingPluginType"].Value.ToString();
                        String strPluginVersion = Convert.ToString(this.dgvWorkstation.Rows[i].Cells["PluginVersion"].Value);
                        if (strPluginType.Contains("XG3D") && strPluginVersion.Contains("14052"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["PluginVersion"].Style.BackColor = Color.Green;
                        }
                        else if (strPluginType.Contains("Galileos") && strPluginVersion.Contains("21037"))
                        {
                            this.dgvWorkstation.Rows[i].Cells["PluginVersion"].Style.BackColor = Color.Green;
                        }
                        else if (Convert.ToString(this.dgvWorkstation.Rows[i].Cells["PluginVersion"].Value) == string.Empty)
                        {
                            this.dgvWorkstation.Rows[i].Cells["PluginVersion"].Style.BackColor = Color.White;
                        }
                        else
                        {
                            this.dgvWorkstation.Rows[i].Cells["PluginVersion"].Style.BackColor = Color.Red;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds the practice table and turns its "True" flags into coloured blank cells. It needs
        /// _ds to have been set by GetWorkstationValues first.
        /// </summary>
        public void GetPracticeInformation()
        {
            // A report without a third table leaves this grid unbound and empty.
            if (_ds.Tables.Count > 2)
            {
                this.dgvHardwareCheck.DataSource = _ds.Tables[2];
                this.dgvHardwareCheck.AutoResizeColumns();
                foreach (DataGridViewColumn column in this.dgvHardwareCheck.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // Sort mode is set per column here, so unlike the workstation grid it applies
                    // even when there are no rows.
                    column.Width = column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.ColumnHeader, false);
                }
                // Only the first row is examined, and the table must have at least one row. Each
                // flag is handled only if its column exists and its text contains "True". The
                // cell's text is then cleared so that only the colour shows; a missing column or
                // any other value leaves the cell unchanged.
                if (this.dgvHardwareCheck.Columns.Contains("PanElite") && this.dgvHardwareCheck.Rows[0].Cells["PanElite"].Value.ToString().Contains("True"))
                {
                    // Flags coloured red mark installed items treated as a problem. The green
                    // flags below follow the same pattern with the opposite colour.
                    this.dgvHardwareCheck.Rows[0].Cells["PanElite"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["PanElite"].Value = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("SIDICOMQR") && this.dgvHardwareCheck.Rows[0].Cells["SIDICOMQR"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["SIDICOMQR"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["SIDICOMQR"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("TSEVersion") && this.dgvHardwareCheck.Rows[0].Cells["TSEVersion"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["TSEVersion"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["TSEVersion"].Value           = "";
                }

                // Green here, while the neighbouring camera flags are red. The colour is chosen
                // per flag, not by any shared rule.
                if (this.dgvHardwareCheck.Columns.Contains("SiroCamAll") && this.dgvHardwareCheck.Rows[0].Cells["SiroCamAll"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["SiroCamAll"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["SiroCamAll"].Value           = "";
                }
                
                if (this.dgvHardwareCheck.Columns.Contains("IOCamFremdhersteller") && this.dgvHardwareCheck.Rows[0].Cells["IOCamFremdhersteller"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["IOCamFremdhersteller"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["IOCamFremdhersteller"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("DürrIOScanner") && this.dgvHardwareCheck.Rows[0].Cells["DürrIOScanner"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["DürrIOScanner"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["DürrIOScanner"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("XIOSXGUSBWIFI") && this.dgvHardwareCheck.Rows[0].Cells["XIOSXGUSBWIFI"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["XIOSXGUSBWIFI"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["XIOSXGUSBWIFI"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("SITWAIN") && this.dgvHardwareCheck.Rows[0].Cells["SITWAIN"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["SITWAIN"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["SITWAIN"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("SLIDA") && this.dgvHardwareCheck.Rows[0].Cells["SLIDA"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["SLIDA"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["SLIDA"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("SIDIIN") && this.dgvHardwareCheck.Rows[0].Cells["SIDIIN"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["SIDIIN"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["SIDIIN"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("Jwsdx") && this.dgvHardwareCheck.Rows[0].Cells["Jwsdx"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["Jwsdx"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["Jwsdx"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("Reporter") && this.dgvHardwareCheck.Rows[0].Cells["Reporter"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["Reporter"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["Reporter"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("GalileosImplant") && this.dgvHardwareCheck.Rows[0].Cells["GalileosImplant"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["GalileosImplant"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["GalileosImplant"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("SICATSuite") && this.dgvHardwareCheck.Rows[0].Cells["SICATSuite"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["SICATSuite"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["SICATSuite"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("SIDICOMPS") && this.dgvHardwareCheck.Rows[0].Cells["SIDICOMPS"].Value.ToString().Contains("True"))
                {
                    // The colour depends on the version given to the constructor rather than on
                    // the cell. A null version takes the red branch, and both branches blank the
                    // text.
                    if (_currentVersion != null && _currentVersion.IsSiDicomCompatibleWithSidexisVersion())
                    {
                        this.dgvHardwareCheck.Rows[0].Cells["SIDICOMPS"].Style.BackColor = Color.Green;
                        this.dgvHardwareCheck.Rows[0].Cells["SIDICOMPS"].Value           = "";
                    }
                    else
                    {
                        this.dgvHardwareCheck.Rows[0].Cells["SIDICOMPS"].Style.BackColor = Color.Red;
                        this.dgvHardwareCheck.Rows[0].Cells["SIDICOMPS"].Value           = "";
                    }
                }

                if (this.dgvHardwareCheck.Columns.Contains("SIDICOMWLS") && this.dgvHardwareCheck.Rows[0].Cells["SIDICOMWLS"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["SIDICOMWLS"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["SIDICOMWLS"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("DICOMImExport") && this.dgvHardwareCheck.Rows[0].Cells["DICOMImExport"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["DICOMImExport"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["DICOMImExport"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("TWAINImport") && this.dgvHardwareCheck.Rows[0].Cells["TWAINImport"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["TWAINImport"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["TWAINImport"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("ORTHO3") && this.dgvHardwareCheck.Rows[0].Cells["ORTHO3"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["ORTHO3"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["ORTHO3"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("ORTHOPlus") && this.dgvHardwareCheck.Rows[0].Cells["ORTHOPlus"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["ORTHOPlus"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["ORTHOPlus"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("IOCamera") && this.dgvHardwareCheck.Rows[0].Cells["IOCamera"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["IOCamera"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["IOCamera"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("SIDEXISSensor") && this.dgvHardwareCheck.Rows[0].Cells["SIDEXISSensor"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["SIDEXISSensor"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["SIDEXISSensor"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("GALILEOS") && this.dgvHardwareCheck.Rows[0].Cells["GALILEOS"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["GALILEOS"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["GALILEOS"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("XG3") && this.dgvHardwareCheck.Rows[0].Cells["XG3"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["XG3"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["XG3"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("XG5") && this.dgvHardwareCheck.Rows[0].Cells["XG5"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["XG5"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["XG5"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("XG3DReady") && this.dgvHardwareCheck.Rows[0].Cells["XG3DReady"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["XG3DReady"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["XG3DReady"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("XG3D") && this.dgvHardwareCheck.Rows[0].Cells["XG3D"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["XG3D"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["XG3D"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("ORTHOSL2D") && this.dgvHardwareCheck.Rows[0].Cells["ORTHOSL2D"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["ORTHOSL2D"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["ORTHOSL2D"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("ORTHOSL3D") && this.dgvHardwareCheck.Rows[0].Cells["ORTHOSL3D"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["ORTHOSL3D"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["ORTHOSL3D"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("XIOSScan") && this.dgvHardwareCheck.Rows[0].Cells["XIOSScan"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["XIOSScan"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["XIOSScan"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("XIOSUSB") && this.dgvHardwareCheck.Rows[0].Cells["XIOSUSB"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["XIOSUSB"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["XIOSUSB"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("XIOSPlusUSB") && this.dgvHardwareCheck.Rows[0].Cells["XIOSPlusUSB"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["XIOSPlusUSB"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["XIOSPlusUSB"].Value           = "";
                }

                if (this.dgvHardwareCheck.Columns.Contains("XiosPlusEthernet") && this.dgvHardwareCheck.Rows[0].Cells["XiosPlusEthernet"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["XiosPlusEthernet"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["XiosPlusEthernet"].Value           = "";
                }

                // Unlike the other flags, this one is orange and its text is replaced with a short
                // note instead of being cleared.
                if (this.dgvHardwareCheck.Columns.Contains("SyncServices") && this.dgvHardwareCheck.Rows[0].Cells["SyncServices"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["SyncServices"].Style.BackColor = Color.Orange;
                    this.dgvHardwareCheck.Rows[0].Cells["SyncServices"].Value           = " nur 2D";
                }

                // As with SIDICOMPS, a missing version gives red.
                if (this.dgvHardwareCheck.Columns.Contains("SIDEXISiX") && this.dgvHardwareCheck.Rows[0].Cells["SIDEXISiX"].Value.ToString().Contains("True"))
                {
                    // The version test decides between green and red, and either way the text is
                    // cleared.
                    if (_currentVersion  != null && _currentVersion.IsCompatibelWithSidexisiX())
                    {
                        this.dgvHardwareCheck.Rows[0].Cells["SIDEXISiX"].Style.BackColor = Color.Green;
                        this.dgvHardwareCheck.Rows[0].Cells["SIDEXISiX"].Value          = "";
                    }
                    else
                    {
                        this.dgvHardwareCheck.Rows[0].Cells["SIDEXISiX"].Style.BackColor = Color.Red;
                        this.dgvHardwareCheck.Rows[0].Cells["SIDEXISiX"].Value          = "";
                    }
                }
                // This column is read without a Contains check, so it must exist in the practice
                // table. Any text without "True", including an empty value, gives red, and both
                // branches clear the text.
                if (this.dgvHardwareCheck.Rows[0].Cells["DoctorNotifedExamsAndTemplates"].Value.ToString().Contains("True"))
                {
                    this.dgvHardwareCheck.Rows[0].Cells["DoctorNotifedExamsAndTemplates"].Style.BackColor = Color.Green;
                    this.dgvHardwareCheck.Rows[0].Cells["DoctorNotifedExamsAndTemplates"].Value           = "";
                }
                else
                {
                    this.dgvHardwareCheck.Rows[0].Cells["DoctorNotifedExamsAndTemplates"].Style.BackColor = Color.Red;
                    this.dgvHardwareCheck.Rows[0].Cells["DoctorNotifedExamsAndTemplates"].Value           = "";
                }
            }
        }

        /// <summary>
        /// Runs the same two passes as loading the form, without reading the XML again, and then
        /// sets the grids' resize and add-row permissions. After this, only the workstation columns
        /// can be resized by the user.
        /// </summary>
        public void RefreshData()
        {
            // Order matters here: this call replaces _ds, and GetPracticeInformation then binds to
            // that new copy.
            this.GetWorkstationValues();
            GetPracticeInformation();
            this.dgvWorkstation.ClearSelection();
            this.dgvHardwareCheck.ClearSelection();

            // This reverses the designer setting for the workstation grid only. The hardware grid
            // stays fixed.
            this.dgvWorkstation.AllowUserToResizeColumns = true;
            this.dgvHardwareCheck.AllowUserToResizeColumns = false;
            // Disable resizing rows
            this.dgvWorkstation.AllowUserToResizeRows = false;
            this.dgvHardwareCheck.AllowUserToResizeRows = false;
            // Disable adding rows
            this.dgvHardwareCheck.AllowUserToAddRows = false;
        }


        /// <summary>
        /// The designer wires this handler to click, double-click, and mouse enter and leave events
        /// on both grids. Each event clears the selection in both, so the selection highlight never
        /// covers the status colours.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvWorkstation.ClearSelection();
            dgvHardwareCheck.ClearSelection();
        }

        /// <summary>
        /// Only cell-click and content-click events on the hardware grid use this handler. It does
        /// the same as the first grid's handler.
        /// </summary>
        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvWorkstation.ClearSelection();
            dgvHardwareCheck.ClearSelection();
        }

        /// <summary>
        /// Bound to every mouse event on both grids, including mouse move. The selection is cleared
        /// again on each event, even while the pointer moves.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvWorkstation.ClearSelection();
            dgvHardwareCheck.ClearSelection();
        }

        /// <summary>
        /// Fills both grids when the form is first shown. The reader passed to the constructor is
        /// consumed here.
        /// </summary>
        private void Analyze_Load(object sender, EventArgs e)
        {
            this.GetWorkstationValues();
            this.GetPracticeInformation();
            this.dgvWorkstation.ClearSelection();
            this.dgvHardwareCheck.ClearSelection();
        }

        private void clos_btn_Click(object sender, EventArgs e)
        {
            // Closes the form. Since the reader was already closed after the first read, the form
            // holds nothing else that needs releasing here.
            this.Close();
        }

        private void GetWorkstationInfo_bg_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void HardwareandPluginsChecker_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void DuplicateChecker_DoWork(object sender, DoWorkEventArgs e)
        {

        }
    }
}

/*
 * Shows a form of checkboxes that mirrors which child elements sit under the Configuration element
 * of an XML workstation document, and writes the chosen set back to WorkstationInformation.xml.
 * When the form loads, each checkbox is ticked if an element with its tag name is present. The
 * doctor-notified box is the exception: it reads the element's True/False text instead. Saving
 * runs GetValues, which copies every checkbox into a private flag and turns the set flags into a
 * list of tag names through GetListWithChecked. It then runs WriteValues, which reloads the file,
 * replaces its Configuration element with one child per listed tag, and saves. The XmlDocument
 * object passed to the constructor is read on load and is reloaded and modified on save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace SIDEXIS4_PCCheck.Forms
{
    public partial class PluginsAnd3RdParty : Form
    {
        //==================================================================CheckBox Boolean
        private bool _siroCamAll;
        /// <summary>
        /// Each flag in this block holds one checkbox state as copied by GetValues, and
        /// GetListWithChecked is the only reader. A new checkbox therefore needs a flag, a line in
        /// both methods, and a matching tag in the load handler.
        /// </summary>
        private bool _ioCamFremdhersteller;
        private bool _dürrIoScanner;
        private bool _xiosxgusbwifi;
        private bool _orthoXg5;
        private bool _orthoSl2D;
        private bool _orthoSl3D;
        private bool _xiosScan;
        private bool _galileos;
        private bool _orthoXg3D;

        private bool _xiosusb;
        private bool _xiosPlusUsb;
        private bool _xiosPlusEthernet;
        private bool _orthosXg3;
        private bool _orthoXg3DReady;
        /// <summary>
        /// Copied from cbDocNotified; unlike the other flags, WriteValues also uses it directly to
        /// write the element's text when it is false.
        /// </summary>
        private bool _doctorNotified;

        private bool _standardTwain;
        private bool _slida;
        private bool _sidiin;
        private bool _jwsdx;
        private bool _reporter;
        private bool _sidexisIx;
        private bool _galileosImpl;
        private bool _sicatSuite;
        private bool _siDicomWls;
        private bool _siDicomqr;
        private bool _siDicomPs;
        private bool _dicomImExport;
        private bool _twainImport;
        private bool _syncServices;
        private bool _tseVersion;

        private bool _ortho3;
        private bool _orthoPlus;
        private bool _io2Sensor;
        private bool _panElite;

        //==================================================================XML-Erstellung
        private readonly XmlDocument _docXml;
        /// <summary>
        /// Ordered tag names of the checked boxes. It stays null until GetValues runs, and
        /// WriteValues reads it without a check, so GetValues must run first.
        /// </summary>
        private List<string> _hardwareToCheck;
        /// <summary>
        /// Keeps the caller's document object rather than a copy, so the caller sees the content
        /// that WriteValues later reloads from file and edits.
        /// </summary>
        public PluginsAnd3RdParty(XmlDocument docXmlObject)
        {
            InitializeComponent();
            _docXml = docXmlObject;
        }

        private void PluginsAnd3rdParty_Load(object sender, EventArgs e)
        {
            //================================================================Aktuell hinterlegte Listen
            XmlNodeList childList = _docXml.GetElementsByTagName("Configuration");

            // GetElementsByTagName matches at any depth, so every Configuration element in the
            // document is visited. Each pass overwrites all checkboxes, leaving the last element's
            // state; with none, the boxes keep their designer defaults.
            foreach (XmlNode config in childList)
            {
                var configElement = (XmlElement)config;
                // A box is ticked by the presence of the tag alone. The element's text is not
                // read, so a tag holding False still ticks it.
                cbSiroCamAllBox.Checked = configElement.GetElementsByTagName("SiroCamAll").Count > 0;
                cbIOCamFremdBox.Checked = configElement.GetElementsByTagName("IOCamFremdhersteller").Count > 0;
                cbDürrIOScannerBox.Checked = configElement.GetElementsByTagName("DürrIOScanner").Count > 0;
                cbXIOSXGUSBWIFIBox.Checked = configElement.GetElementsByTagName("XIOSXGUSBWIFI").Count > 0;
                cbGalileosbox.Checked = configElement.GetElementsByTagName("GALILEOS").Count > 0;
                cbXG3Dbox.Checked = configElement.GetElementsByTagName("XG3D").Count > 0;
                cbXIOSbox.Checked = configElement.GetElementsByTagName("XIOSUSB").Count > 0;
                cbXIOSPlusUSBbox.Checked = configElement.GetElementsByTagName("XIOSPlusUSB").Count > 0;
                cbXIOSPlusEthernetbox.Checked = configElement.GetElementsByTagName("XiosPlusEthernet").Count > 0;
                cbXG3box.Checked = configElement.GetElementsByTagName("XG3").Count > 0;
                cbOrthophosXG5.Checked = configElement.GetElementsByTagName("XG5").Count > 0;
                cbXG3DReadybox.Checked = configElement.GetElementsByTagName("XG3DReady").Count > 0;
                cbOrthophosSL2D.Checked = configElement.GetElementsByTagName("ORTHOSL2D").Count > 0;
                cbOrthophosSL3D.Checked = configElement.GetElementsByTagName("ORTHOSL3D").Count > 0;
                cbXiosScan.Checked = configElement.GetElementsByTagName("XIOSScan").Count > 0;
                cbTwainbox.Checked = configElement.GetElementsByTagName("SITWAIN").Count > 0;
                cbMiscSlidabox.Checked = configElement.GetElementsByTagName("SLIDA").Count > 0;
                cbSidiin.Checked = configElement.GetElementsByTagName("SIDIIN").Count > 0;
                cbJwsdx.Checked = configElement.GetElementsByTagName("Jwsdx").Count > 0;
                cbReporterbox.Checked = configElement.GetElementsByTagName("Reporter").Count > 0;
                cbGalileosImpl.Checked = configElement.GetElementsByTagName("GalileosImplant").Count > 0;
                cbSICATSuite.Checked = configElement.GetElementsByTagName("SICATSuite").Count > 0;
                cbSIDICOMWls.Checked = configElement.GetElementsByTagName("SIDICOMWLS").Count > 0;
                cbDicomQrBox.Checked = configElement.GetElementsByTagName("SIDICOMQR").Count > 0;
                cbSIDICOMPs.Checked = configElement.GetElementsByTagName("SIDICOMPS").Count > 0;
                cbDICOMImExport.Checked = configElement.GetElementsByTagName("DICOMImExport").Count > 0;
                cbTwainImport.Checked = configElement.GetElementsByTagName("TWAINImport").Count > 0;
                cbSyncServicesBox.Checked = configElement.GetElementsByTagName("SyncServices").Count > 0;
                cbSidexisIXBox.Checked = configElement.GetElementsByTagName("SIDEXISiX").Count > 0;
                cbTseVersionBox.Checked = configElement.GetElementsByTagName("TSEVersion").Count > 0;
                cbOrtho3box.Checked = configElement.GetElementsByTagName("ORTHO3").Count > 0;
                cbOrthoPlusbox.Checked = configElement.GetElementsByTagName("ORTHOPlus").Count > 0;
                cbIOS2Sensorbox.Checked = configElement.GetElementsByTagName("SIDEXISSensor").Count > 0;
                cbPanEliteBox.Checked = configElement.GetElementsByTagName("PanElite").Count > 0;
                // This line reads the text of the first matching element, so it expects the tag to
                // be present with True or False text. WriteValues always writes it in one of those
                // two forms.
                cbDocNotified.Checked = Convert.ToBoolean(configElement.GetElementsByTagName("DoctorNotifedExamsAndTemplates")[0].InnerText);
            }

        }

        /// <summary>
        /// Copies every checkbox into its flag and then rebuilds _hardwareToCheck from those flags;
        /// call this before WriteValues.
        /// </summary>
        public void GetValues()
        {
            //================================================================Radiologieanlagen
            _siroCamAll = cbSiroCamAllBox.Checked;
            _ioCamFremdhersteller = cbIOCamFremdBox.Checked;
            _dürrIoScanner = cbDürrIOScannerBox.Checked;
            _xiosxgusbwifi = cbXIOSXGUSBWIFIBox.Checked;
            _galileos = cbGalileosbox.Checked;
            _orthosXg3 = cbXG3box.Checked;
            _orthoXg5 = cbOrthophosXG5.Checked;
            _orthoXg3DReady = cbXG3DReadybox.Checked;
            _orthoXg3D = cbXG3Dbox.Checked;
            _orthoSl2D = cbOrthophosSL2D.Checked;
            _orthoSl3D = cbOrthophosSL3D.Checked;
            _xiosScan = cbXiosScan.Checked;

            _xiosusb = cbXIOSbox.Checked;
            _xiosPlusUsb = cbXIOSPlusUSBbox.Checked;
            _xiosPlusEthernet = cbXIOSPlusEthernetbox.Checked;

            //===============================================================4-Zeile
            _doctorNotified = cbDocNotified.Checked;

            //==================================================================3rdparty
            _standardTwain = cbTwainbox.Checked;
            _slida = cbMiscSlidabox.Checked;
            _sidiin = cbSidiin.Checked;
            _jwsdx = cbJwsdx.Checked;
            _reporter = cbReporterbox.Checked;
            _siDicomqr = cbDicomQrBox.Checked;
            _tseVersion = cbTseVersionBox.Checked;
            _sidexisIx = cbSidexisIXBox.Checked;
            _syncServices = cbSyncServicesBox.Checked;
            _galileosImpl = cbGalileosImpl.Checked;
            _sicatSuite = cbSICATSuite.Checked;
            _siDicomWls = cbSIDICOMWls.Checked;
            _siDicomPs = cbSIDICOMPs.Checked;
            _dicomImExport = cbDICOMImExport.Checked;
            _twainImport = cbTwainImport.Checked;
            _ortho3 = cbOrtho3box.Checked;
            _orthoPlus = cbOrthoPlusbox.Checked;
            _io2Sensor = cbIOS2Sensorbox.Checked;
            _panElite = cbPanEliteBox.Checked;

            //==================================================================Rückgabe
            _hardwareToCheck = GetListWithChecked();
        }

        /// <summary>
        /// Emits one tag name per set flag in a fixed order, using the same names the load handler
        /// looks for, so saved elements tick the same boxes when reopened. For example, with only
        /// cbXG3box and cbDocNotified checked it returns XG3 followed by
        /// DoctorNotifedExamsAndTemplates. With nothing checked it returns an empty list.
        /// </summary>
        public List<string> GetListWithChecked()
        {
            var hardwareList = new List<string>();
            if (_siroCamAll) { hardwareList.Add("SiroCamAll"); }
            if (_ioCamFremdhersteller) { hardwareList.Add("IOCamFremdhersteller"); }
            if (_dürrIoScanner) { hardwareList.Add("DürrIOScanner"); }
            if (_xiosxgusbwifi) { hardwareList.Add("XIOSXGUSBWIFI"); }
            if (_galileos) { hardwareList.Add("GALILEOS"); }
            if (_orthosXg3) { hardwareList.Add("XG3"); }
            if (_orthoXg5) { hardwareList.Add("XG5"); }
            if (_orthoXg3DReady) { hardwareList.Add("XG3DReady"); }
            if (_orthoXg3D) { hardwareList.Add("XG3D"); }
            if (_orthoSl2D) { hardwareList.Add("ORTHOSL2D"); }
            if (_orthoSl3D) { hardwareList.Add("ORTHOSL3D"); }
            if (_xiosScan) { hardwareList.Add("XIOSScan"); }
            if (_xiosusb) { hardwareList.Add("XIOSUSB"); }
            if (_xiosPlusUsb) { hardwareList.Add("XIOSPlusUSB"); }
            if (_xiosPlusEthernet) { hardwareList.Add("XiosPlusEthernet"); }
            if (_ortho3) { hardwareList.Add("ORTHO3"); }
            if (_io2Sensor) { hardwareList.Add("SIDEXISSensor"); }
            if (_panElite) { hardwareList.Add("PanElite"); }
            if (_orthoPlus) { hardwareList.Add("ORTHOPlus"); }
            if (_standardTwain) { hardwareList.Add("SITWAIN"); }
            if (_slida) { hardwareList.Add("SLIDA"); }
            if (_sidiin) { hardwareList.Add("SIDIIN"); }
            if (_jwsdx) { hardwareList.Add("Jwsdx"); }
            if (_reporter) { hardwareList.Add("Reporter"); }
            if (_galileosImpl) { hardwareList.Add("GalileosImplant"); }
            if (_sicatSuite) { hardwareList.Add("SICATSuite"); }
            if (_siDicomWls) { hardwareList.Add("SIDICOMWLS"); }
            if (_siDicomqr) { hardwareList.Add("SIDICOMQR"); }
            if (_siDicomPs) { hardwareList.Add("SIDICOMPS"); }
            if (_dicomImExport) { hardwareList.Add("DICOMImExport"); }
            if (_twainImport) { hardwareList.Add("TWAINImport"); }
            if (_sidexisIx) { hardwareList.Add("SIDEXISiX"); }
            if (_syncServices) { hardwareList.Add("SyncServices"); }
            if (_tseVersion) { hardwareList.Add("TSEVersion"); }
            // The doctor tag is listed only when its flag is true; WriteValues handles the false
            // case separately.
            if (_doctorNotified) { hardwareList.Add("DoctorNotifedExamsAndTemplates"); }
            return hardwareList;
        }

        /// <summary>
        /// Rebuilds the Configuration element from _hardwareToCheck and saves it to
        /// WorkstationInformation.xml, a path resolved against the current working directory.
        /// </summary>
        public void WriteValues()
        {
            // With no resolver set, loading does not fetch external resources, such as a DTD the
            // file may reference.
            _docXml.XmlResolver = null;
            // Loading replaces the whole in-memory content of the shared document, so any unsaved
            // edits to it are dropped before the rewrite.
            _docXml.Load("WorkstationInformation.xml");
            XmlNode practiceInformation = _docXml.SelectSingleNode("PracticeInformation");

            //==================================================================Delete Node if exists
            XmlNode configToDel = _docXml.SelectSingleNode("PracticeInformation/Configuration");
            // SelectSingleNode returns only the first Configuration under the root, so only that
            // one is removed. The null-conditional calls turn a missing element into a no-op.
            configToDel?.ParentNode?.RemoveChild(configToDel);

            //==================================================================create Node again
            XmlNode configList = _docXml.CreateElement("Configuration");
            // The new element is appended only when a PracticeInformation root exists. Without
            // that root it stays detached, and the saved file carries none of the entries added
            // below.
            practiceInformation?.AppendChild(configList);
            // Each listed tag becomes an element whose text is True; for most tags the loader only
            // tests whether the element is present.
            foreach (XmlNode config in _hardwareToCheck.Select(hardware => _docXml.CreateElement(hardware)))
            {
                config.InnerText = "True";
                configList.AppendChild(config);
            }

            // When the doctor box was checked, the loop above already wrote this element as True.
            // Otherwise it is added here via bool.ToString, giving False, so the file always holds
            // the element the load handler reads by index.
            if (!_hardwareToCheck.Contains("DoctorNotifedExamsAndTemplates"))
            {
                XmlNode doctorNotifiedNode = _docXml.CreateElement("DoctorNotifedExamsAndTemplates");
                doctorNotifiedNode.InnerText = _doctorNotified.ToString();
                configList.AppendChild(doctorNotifiedNode);
            }

            _docXml.Save("WorkstationInformation.xml");
        }

        /// <summary>
        /// Order matters here: GetValues fills _hardwareToCheck, which WriteValues needs, and the
        /// form closes only after the save returns.
        /// </summary>
        private void Savebtn_Click(object sender, EventArgs e)
        {
            GetValues();
            WriteValues();
            Close();
        }

        /// <summary>
        /// Closes without touching the document or the file.
        /// </summary>
        private void Cancelbtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

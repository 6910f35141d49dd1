/*
 * Builds an XML "profile" document from a Hardware model and returns it as indented text.
 * Transform creates the root, and ExportHardware adds a "hardware" element whose child sections
 * are written in a fixed order by virtual Create*Element methods, followed by the OnExportHardware
 * hook. Subclasses must supply XmlVersion and the cpu section, and may override any other section
 * or the hook. The static CreateEl and CreateAttr helpers create each node through the given
 * document and append it to the given parent.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Transformers
{
    public abstract class BaseXmlTransformer : IHardwareTransformer
    {
        protected BaseXmlTransformer()
        {
        }

        /// <summary>
        /// Written as the root "version" attribute, and only by the branded Transform overload.
        /// </summary>
        protected abstract string XmlVersion { get; }

        /// <summary>
        /// Adds the XML declaration and the root with its version, then the hardware section, then
        /// a "platform" attribute named from the Brand member; for example, Brand.CoreI7 gives
        /// platform="CoreI7".
        /// </summary>
        public string Transform(Brand brand, Hardware hardware)
        {
            var xmlDoc = new XmlDocument();

            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));

            XmlElement rootEl = CreateEl(xmlDoc, xmlDoc, "profile");
            CreateAttr(xmlDoc, rootEl, "version", XmlVersion);

            XmlElement hardwareEl = ExportHardware(xmlDoc, rootEl, hardware);
            // Added only after ExportHardware returns, so on the hardware element it follows
            // isMobile.
            CreateAttr(xmlDoc, hardwareEl, "platform", Enum.GetName(typeof (Brand), brand));

            var writer = new StringBuilder();
            XmlWriter xw = XmlWriter.Create(writer, new XmlWriterSettings {Indent = true, Encoding = Encoding.UTF8});
            if (xw == null)
            {
                throw new XmlException("Can't create XML Writer. Transformation cannot continue.");
            }
            // The writer must be closed before the builder is read so that buffered output is
            // flushed into it.
            xmlDoc.WriteTo(xw);
            xw.Close();

            return writer.ToString();
        }

        /// <summary>
        /// Unlike the branded overload, this writes no XML declaration, no version attribute and no
        /// platform attribute; the hardware content is the same.
        /// </summary>
        public string Transform(Hardware hardware)
        {
            //No brand info
            var xmlDoc = new XmlDocument();

            XmlElement rootEl = CreateEl(xmlDoc, xmlDoc, "profile");
            
            ExportHardware(xmlDoc, rootEl, hardware);
                        
            var writer = new StringBuilder();
            XmlWriter xw = XmlWriter.Create(writer, new XmlWriterSettings { Indent = true, Encoding = Encoding.UTF8 });
            if (xw == null)
            {
                throw new XmlException("Can't create XML Writer. Transformation cannot continue.");
            }
            xmlDoc.WriteTo(xw);
            xw.Close();

            return writer.ToString();
        }
        
        /// <summary>
        /// Subclasses must write the cpu section; it becomes the first child of the hardware
        /// element.
        /// </summary>
        protected abstract void CreateCpuElement(XmlDocument doc, XmlElement hardwareEl, Hardware hardware);

        /// <summary>
        /// The call order fixes the order of child elements in the output, so overriding a single
        /// Create* method changes that section's content without moving it. The hardware element is
        /// returned so callers can add attributes to it.
        /// </summary>
        protected virtual XmlElement ExportHardware(XmlDocument doc, XmlElement rootEl, Hardware hardware)
        {
            
            XmlElement hardwareEl = CreateEl(doc, rootEl, "hardware");
            // Boolean ToString gives "True" or "False", capitalised.
            CreateAttr(doc, hardwareEl, "isMobile", hardware.IsSystemMobile.ToString());
            
            CreateCpuElement(doc, hardwareEl, hardware);
            CreateChipsetElement(doc, hardwareEl, hardware);
            CreateWirelessElement(doc, hardwareEl, hardware);
            CreateGraphicsElement(doc, hardwareEl, hardware);
            CreatePowerElement(doc, hardwareEl, hardware);
            CreateStorageElement(doc, hardwareEl, hardware);
            CreateOperatingSystemElement(doc, hardwareEl, hardware);

            // Runs after every section has been written and also receives the root, so subclasses
            // can add siblings of the hardware element or extra children at the end.
            OnExportHardware(doc, rootEl, hardwareEl, hardware);

            return hardwareEl;
        }
        
        protected virtual void OnExportHardware(XmlDocument doc, XmlElement rootEl, XmlElement hardwareEl, Hardware hardware)
        {
        }

        protected virtual void CreateOperatingSystemElement(XmlDocument doc, XmlElement rootEl, Hardware hardware)
        {
            XmlElement osEl = CreateEl(doc, rootEl, "operatingSystem");
            CreateEl(doc, osEl, "name", hardware.OperatingSystem.Name);
            CreateEl(doc, osEl, "servicePack", hardware.OperatingSystem.ServicePack);
            CreateEl(doc, osEl, "buildNumber", hardware.OperatingSystem.BuildNumber);
            CreateEl(doc, osEl, "version", hardware.OperatingSystem.Version);
        }

        protected virtual void CreateStorageElement(XmlDocument doc, XmlElement rootEl, Hardware hardware)
        {
            XmlElement storageEl = CreateEl(doc, rootEl, "storage");
            // Both capacities are written as bare ToString numbers with no unit.
            CreateEl(doc, storageEl, "hdd", hardware.TotalHardDiskManufacturerCapacity.ToString());
            CreateEl(doc, storageEl, "ram", hardware.Memory.Capacity.ToString());
        }

        protected virtual void CreatePowerElement(XmlDocument doc, XmlElement rootEl, Hardware hardware)
        {
            XmlElement powerEl = CreateEl(doc, rootEl, "power");
            CreateAttr(doc, powerEl, "hasBattery", hardware.Power.HasBattery.ToString());
        }
        
        protected virtual void CreateGraphicsElement(XmlDocument doc, XmlElement rootEl, Hardware hardware)
        {
            XmlElement graphicsEl = CreateEl(doc, rootEl, "graphics");
            CreateAttr(doc, graphicsEl, "g45Ability", hardware.G45Ability.ToString());
            
            // Maps GraphicsInUse to output labels: integrated ATI, SiS and NVidia all share
            // "OtherIntegrated", and only IdentifiedDiscrete adds identifiedDescription. A value
            // matching no case adds no inUse attribute.
            switch(hardware.GraphicCardInUse)
            {
                case GraphicsInUse.Integrated_Intel:
                    CreateAttr(doc, graphicsEl, "inUse", "IntelIntegrated");
                    break;
                case GraphicsInUse.IntelG45:
                    CreateAttr(doc, graphicsEl, "inUse", "IntelG45");
                    break;
                case GraphicsInUse.IntelGM45:
                    CreateAttr(doc, graphicsEl, "inUse", "IntelGM45");
                    break;
                case GraphicsInUse.Integrated_ATI:
                case GraphicsInUse.Integrated_SiS:
				case GraphicsInUse.Integrated_NVidia:
                    CreateAttr(doc, graphicsEl, "inUse", "OtherIntegrated");
                    break;
                case GraphicsInUse.Discrete:
                    CreateAttr(doc, graphicsEl, "inUse", "AnyDiscrete");
                    break;
                case GraphicsInUse.IdentifiedDiscrete:
                    CreateAttr(doc, graphicsEl, "inUse", "IdentifiedDiscrete");
                    CreateAttr(doc, graphicsEl, "identifiedDescription", hardware.DiscreteGraphicsName);
                    break;
            }

            XmlElement graphicsAdapterEl;
            // Writes one adapter element per graphics entry, carrying only its name; foreach
            // requires Graphics to be non-null.
            foreach (var graphics in hardware.Graphics)
            {
                graphicsAdapterEl = CreateEl(doc, graphicsEl, "adapter");
                CreateEl(doc, graphicsAdapterEl, "name", graphics.Name);
            }
        }

        protected virtual void CreateWirelessElement(XmlDocument doc, XmlElement rootEl, Hardware hardware)
        {
            // The wireless element is created before the empty check, so a system with no adapters
            // still gets an empty wireless element.
            XmlElement wirelessEl = CreateEl(doc, rootEl, "wireless");

            if (hardware.Wireless == null || hardware.Wireless.Length == 0)
            {
                return;
            }

            XmlElement wirelessAdapterEl;
            XmlElement standardsEl;
            
            foreach (var wireless in hardware.Wireless)
            {
                wirelessAdapterEl = CreateEl(doc, wirelessEl, "adapter");
                CreateAttr(doc, wirelessAdapterEl, "family", Enum.GetName(typeof (WirelessFamily), wireless.Family));
                CreateEl(doc, wirelessAdapterEl, "name", wireless.Name);
                
                standardsEl = CreateEl(doc, wirelessAdapterEl, "supportedStandards");
                // The supportedStandards element is always written, but its a/b/g/n children
                // appear only when a standards object exists.
                if (wireless.SupportedStandards != null)
                {
                    CreateEl(doc, standardsEl, "a", wireless.SupportedStandards.A.ToString());
                    CreateEl(doc, standardsEl, "b", wireless.SupportedStandards.B.ToString());
                    CreateEl(doc, standardsEl, "g", wireless.SupportedStandards.G.ToString());
                    CreateEl(doc, standardsEl, "n", wireless.SupportedStandards.N.ToString());
                }

                // The maxSpeed element is always present; a non-positive speed leaves it empty.
                // For example, 54 gives <maxSpeed>54</maxSpeed>, while 0 gives an empty maxSpeed.
                if (wireless.MaxSpeed > 0)
                {
                    CreateEl(doc, wirelessAdapterEl, "maxSpeed", wireless.MaxSpeed.ToString());
                }
                else
                {
                    CreateEl(doc, wirelessAdapterEl, "maxSpeed");
                }
            }
        }
        
        protected virtual void CreateChipsetElement(XmlDocument doc, XmlElement rootEl, Hardware hardware)
        {
            XmlElement chipsetEl = CreateEl(doc, rootEl, "chipset");
            // Writes the enum member name; for example, ChipsetFamily.GM45 gives "GM45".
            CreateAttr(doc, chipsetEl, "northbridgeFamily", Enum.GetName(typeof(ChipsetFamily), hardware.Chipset.Family));
            CreateAttr(doc, chipsetEl, "smallFormFactor", hardware.Chipset.SmallFormFactor.ToString());
            CreateEl(doc, chipsetEl, "northbridgeModel", hardware.Chipset.Northbridge.Model);
        }

        /// <summary>
        /// The element is owned by doc and appended to parentEl, which may be the document itself,
        /// as it is for the root.
        /// </summary>
        protected static XmlElement CreateEl(XmlDocument doc, XmlNode parentEl, string name)
        {
            XmlNode newEl = parentEl.AppendChild(doc.CreateElement(name));
            return (XmlElement)newEl;
        }

        /// <summary>
        /// The value is set as InnerText, so it is escaped as text rather than parsed as markup.
        /// </summary>
        protected static XmlElement CreateEl(XmlDocument doc, XmlNode parentEl, string name, string value)
        {
            XmlElement newEl = CreateEl(doc, parentEl, name);
            newEl.InnerText = value;
            return newEl;
        }

        /// <summary>
        /// The parent should be an element, because XmlNode.Attributes is null for a document node.
        /// </summary>
        protected static XmlAttribute CreateAttr(XmlDocument doc, XmlNode parentEl, string name, string value)
        {
            XmlAttribute xatt = parentEl.Attributes.Append(doc.CreateAttribute(name));
            xatt.Value = value;
            return xatt;
        }
    }
}

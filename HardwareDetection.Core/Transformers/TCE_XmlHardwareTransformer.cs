/*
 * Produces the profile XML with version "tce.1.1.0". It supplies the cpu section and replaces the
 * wireless section so that Intel WiFi Link 5100 and 5300 adapters report a single shared family;
 * all other sections come from the base class.
 */
using System;
using System.Xml;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Transformers
{
    public class TCE_XmlHardwareTransformer : BaseXmlTransformer
    {
        /// <summary>
        /// Placed on the root version attribute, and only by the branded Transform.
        /// </summary>
        protected override string XmlVersion { get { return "tce.1.1.0"; } }

        protected override void CreateCpuElement(XmlDocument doc, XmlElement hardwareEl, Hardware hardware)
        {
            XmlElement cpuEl = CreateEl(doc, hardwareEl, "cpu");
            // With no identified family, the family attribute falls back to "Other".
            if (hardware.Cpu.IdentifiedFamily == null)
            {
                CreateAttr(doc, cpuEl, "family", "Other"); //"Other", "I3", "I5", "I7" (case sensitive)
            }
            else
            {
                // Removes spaces and upper-cases "i7" and "i5"; for example, a family named "Core
                // i7" becomes "Corei7" and then "CoreI7".
                CreateAttr(doc, cpuEl, "family", hardware.Cpu.IdentifiedFamily.Name.Replace(" ", "").Replace("i7", "I7").Replace("i5", "I5"));
            }
            CreateAttr(doc, cpuEl, "isMobile", hardware.Cpu.IsMobile.ToString());
            CreateAttr(doc, cpuEl, "ultraLowVoltage", hardware.Cpu.UltraLowVoltage.ToString());
            // With no identified model, starRating is written as "0".
            if (hardware.Cpu.IdentifiedModel == null)
            {
                CreateAttr(doc, cpuEl, "starRating", "0");
            }
            else
            {
                CreateAttr(doc, cpuEl, "starRating", hardware.Cpu.IdentifiedModel.StarRating.ToString());
            }
            // Any manufacturer other than Intel, AMD included, is written as "Other".
            if (hardware.Cpu.IdentifiedManufacturer == CpuManufacturer.Intel)
            {
                CreateEl(doc, cpuEl, "manufacturer", "Intel");
            }
            else
            {
                CreateEl(doc, cpuEl, "manufacturer", "Other"); //"Intel", "SiS", "Other"
            }
            CreateEl(doc, cpuEl, "name", hardware.Cpu.Name);
            CreateEl(doc, cpuEl, "model", hardware.Cpu.Model);
        }


        /// <summary>
        /// Same layout as the base wireless section, including the empty wireless element when
        /// there are no adapters; only the family mapping differs.
        /// </summary>
        protected override void CreateWirelessElement(XmlDocument doc, XmlElement rootEl, Hardware hardware)
        {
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
                // The 5100 and 5300 families both become "IntelWiFiLinkLAN"; other families keep
                // their enum member name, such as "Intel4965AGN".
                if (wireless.Family == WirelessFamily.IntelWiFiLink5100 || wireless.Family == WirelessFamily.IntelWiFiLink5300)
                {
                    CreateAttr(doc, wirelessAdapterEl, "family", "IntelWiFiLinkLAN");    
                }
                else
                {
                    CreateAttr(doc, wirelessAdapterEl, "family", Enum.GetName(typeof(WirelessFamily), wireless.Family));
                }
                CreateEl(doc, wirelessAdapterEl, "name", wireless.Name);
                
                standardsEl = CreateEl(doc, wirelessAdapterEl, "supportedStandards");
                if (wireless.SupportedStandards != null)
                {
                    CreateEl(doc, standardsEl, "a", wireless.SupportedStandards.A.ToString());
                    CreateEl(doc, standardsEl, "b", wireless.SupportedStandards.B.ToString());
                    CreateEl(doc, standardsEl, "g", wireless.SupportedStandards.G.ToString());
                    CreateEl(doc, standardsEl, "n", wireless.SupportedStandards.N.ToString());
                }
                // A non-positive speed leaves maxSpeed present but empty, so the element always
                // appears.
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
    }
}

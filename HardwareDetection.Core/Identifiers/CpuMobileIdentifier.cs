using System;
using System.Text.RegularExpressions;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers
{
    public class CpuMobileIdentifier : IHardwareIdentifier
    {

        public Type[] DependsOn
        {
            get
            {
                return new[] { typeof(CpuFamilyIdentifier), typeof(CpuModelIdentifier) };
            }
        }

        public void Identify(Hardware hardware)
        {

            if (hardware.Cpu == null)
            {
                return;
            }

            hardware.Cpu.IsMobile = false;

            if (hardware.Cpu.IdentifiedFamily == null)
            {
                return;
            }

            if (hardware.Cpu.IdentifiedModel != null)
            {
                hardware.Cpu.IsMobile = hardware.Cpu.IdentifiedModel.IsMobile;
                return;
            }

            Regex regex = new Regex("^(?<manufacturer>Intel)\\s(?<mobile>Mobile)*\\s*(?<processor>.+?)\\s*" +
                                    "(?<model>SL\\d{4}\\w*|T\\d{4}\\w*|SP\\d{4}\\w*|L\\d{4}\\w*|Q\\d{4}\\w*|" +
                                    "QX\\d{4}\\w*|X\\d{4}\\w*|P\\d{4}\\w*|SU\\d{4}\\w*|E\\d{4}\\w*|S\\d{4}\\w*|" +
                                    "U\\d{4}\\w*|D\\d{3}\\w*|Z\\d{3}\\w*|N\\d{3}\\w*|\\d{3}\\w*)*$");

            Match match = regex.Match(hardware.Cpu.Name);
            if (!match.Success)
            {
                return;
            }

            string mobileValue = match.Groups["mobile"].Value;
            hardware.Cpu.IsMobile = "Mobile".Equals(mobileValue);
        }


    }
}

/*
 * Pulls a model string for the CPU out of its name pattern, or else its description pattern, then
 * matches it against the models of the family already identified. The first ICpuModel that accepts
 * it is stored in IdentifiedModel. For Core 2 Extreme, "Q" models get a remap attempt before the
 * lookup, and failures are logged as warnings.
 */
using System;
using System.Text.RegularExpressions;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using Intel.Cpus;
using log4net;

namespace HardwareDetection.Core.Identifiers
{
    public class CpuModelIdentifier : IHardwareIdentifier
    {
        private readonly ILog _log = LogManager.GetLogger(typeof (CpuModelIdentifier));

        public Type[] DependsOn
        {
            get
            {
                return new [] { typeof(CpuFamilyIdentifier)};
            }
        }

        public void Identify(Hardware hardware)
        {

            // Cleared first so that a failed lookup never leaves an earlier match behind; Cpu must
            // be non-null. Model itself is not cleared, so an earlier value survives when neither
            // pattern matches.
            hardware.Cpu.IdentifiedModel = null;

            if (hardware.Cpu.IdentifiedFamily == null)
            {
                return;
            }

            Regex regex = new Regex(RegExPattern.CpuDetailsFromCPUzCpuName);

            Match match = regex.Match(hardware.Cpu.Name);
            if (match.Success)
            {
                hardware.Cpu.Model = match.Groups["model"].Value;
            }

            if (hardware.Cpu.Model == null || hardware.Cpu.Model == string.Empty)
            {
                // Supermicro X5DAL-TG2.
                regex = new Regex(RegExPattern.CpuModelFromProcessorIDString);
                match = regex.Match(hardware.Cpu.Description);
                if (match.Success)
                {
                    hardware.Cpu.Model = match.Groups["model"].Value;
                }
            }

            if (hardware.Cpu.Model == null)
            {
                Log.Warn(_log, "Failed to parse CPU model. (Name: {0}, Description: {1})",
                                            hardware.Cpu.Name, hardware.Cpu.Description);
                return;
            }

            AttemptRemapOfBrokenCore2ExtremeModels(hardware);

            // The first family model whose IsModel accepts the string wins. With no match,
            // IdentifiedModel stays null but Model keeps the parsed text, which the ULV and
            // small-form-factor identifiers still read.
            foreach (ICpuModel cpuModel in hardware.Cpu.IdentifiedFamily.Models)
            {
                if (cpuModel.IsModel(hardware.Cpu.Model))
                {
                    hardware.Cpu.IdentifiedModel = cpuModel;
                    return;
                }
            }

            Log.Warn(_log, "Failed to parse CPU model. (Name: {0}, Description: {1})",
                           hardware.Cpu.Name, hardware.Cpu.Description);
        }

        /// <summary>
        /// Applies only to the "Core 2 Extreme" family. A model of "Q" plus four digits, such as
        /// "Q9300", is retried as "QX9300". It is adopted, with Model rewritten, only if some model
        /// in the family accepts it; otherwise Model is left as it was.
        /// </summary>
        private void AttemptRemapOfBrokenCore2ExtremeModels(Hardware hardware)
        {

            if (!"Core 2 Extreme".Equals(hardware.Cpu.IdentifiedFamily.Name))
            {
                return;
            }

            Regex regex = new Regex("^Q(?<modelNumber>\\d\\d\\d\\d.*)$");
            Match match = regex.Match(hardware.Cpu.Model);
            if (!match.Success)
            {
                return;
            }
            string remappedModel = "QX" + match.Groups["modelNumber"].Value;

            foreach (ICpuModel cpuModel in hardware.Cpu.IdentifiedFamily.Models)
            {
                if (cpuModel.IsModel(remappedModel))
                {
                    Log.Info(_log, "Successfully remapped Core2Extreme. {0} => {1}",
                             hardware.Cpu.Model, remappedModel);
                    hardware.Cpu.Model = remappedModel;
                    hardware.Cpu.IdentifiedModel = cpuModel;
                    return;
                }
            }

        }

    }
}

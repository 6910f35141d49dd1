/*
 * Works out which graphics adapter the machine is using and stores it in GraphicCardInUse, reading
 * the manufacturer and G45 ability that its two declared dependencies set first. Identify starts
 * from Discrete and tries checks in a fixed order, stopping at the first hit: G45/GM45 device ids,
 * then any Intel adapter, then integrated ATI, NVidia and SiS lists, then discrete ATI and NVidia
 * lists. GetDeviceIds reads each list from a CSV embedded in a separate resource assembly.
 * IdentifyGraphics matches list entries by substring against each adapter's device id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;
using log4net;

namespace HardwareDetection.Core.Identifiers
{
	public class GraphicsInUseIdentifier: IHardwareIdentifier
	{
		class DeviceInfo
		{
			public string DeviceId { get; set; }
			public string Name { get; set; }
		}

		static class G45GraphicsDeviceId
		{
			public readonly static string[] G45 =
			{
				"VEN_8086&DEV_2E22",
				"VEN_8086&DEV_2E23"
			};

			public readonly static string[] GM45 =
			{
				"VEN_8086&DEV_2A40",
				"VEN_8086&DEV_2A41",
				"VEN_8086&DEV_2A42",
				"VEN_8086&DEV_2A43"
			};
		}

		enum DeviceType
		{
			Integrated,
			Discrete
		}

		private readonly ILog _log = LogManager.GetLogger(typeof(GraphicsInUseIdentifier));

		#region Implementation of IHardwareIdentifier

		public Type[] DependsOn
		{
			get { return new Type[] { typeof(GraphicsManufacturerIdentifier), typeof(G45AbilityIdentifier) }; }
		}

		public void Identify(Models.Hardware hardware)
		{
			// Set before the null check so that a missing graphics list, or no match anywhere
			// below, leaves the result as Discrete.
			hardware.GraphicCardInUse = GraphicsInUse.Discrete;
			if(hardware.Graphics == null) return;

			// Runs first so these devices are reported as IntelG45 or IntelGM45 rather than by any
			// later check.
			if(IdentifyG45Graphics(hardware))
			{
				Log.Debug(_log, "Identified G45 Graphics.");
				return;
			}

			// First intel
			foreach(var graphics in hardware.Graphics)
			{
				// Any Intel adapter wins here even when another adapter is present, because this
				// loop runs before every list lookup.
				if(graphics.IdentifiedManufacturer == GraphicsManufacturer.Intel)
				{
					hardware.GraphicCardInUse = GraphicsInUse.Integrated_Intel;
					Log.Debug(_log, "Identified Intel Integrated Graphics.");
					return;
				}
			}

			// Integrated - ATI
			var intDevices = GetDeviceIds(DeviceType.Integrated, "ATI_IntegratedGraphics.csv");
			if(IdentifyGraphics(hardware, intDevices, GraphicsInUse.Integrated_ATI))
			{
				Log.Debug(_log, "Identified ATI Integrated Graphics.");
				return;
			}

			// Integrated - NVidia
			intDevices = GetDeviceIds(DeviceType.Integrated, "NVidia_IntegratedGraphics.csv");
			if(IdentifyGraphics(hardware, intDevices, GraphicsInUse.Integrated_NVidia))
			{
				Log.Debug(_log, "Identified NVidia Integrated Graphics.");
				return;
			}

			// Integrated - SiS
			intDevices = GetDeviceIds(DeviceType.Integrated, "SiS_IntegratedGraphics.csv");
			if(IdentifyGraphics(hardware, intDevices, GraphicsInUse.Integrated_SiS))
			{
				Log.Debug(_log, "Identified SiS Integrated Graphics.");
				return;
			}

			// Discrete - ATI
			var discDevices = GetDeviceIds(DeviceType.Discrete, "ATI_DiscreteGraphics.csv");
			// Both discrete lists give IdentifiedDiscrete. Only DiscreteGraphicsName, taken from
			// the matching row, shows which list matched.
			if(IdentifyGraphics(hardware, discDevices, GraphicsInUse.IdentifiedDiscrete))
			{
				Log.Debug(_log, "Identified ATI Discrete Graphics.");
				return;
			}

			// Discrete - NVidia
			discDevices = GetDeviceIds(DeviceType.Discrete, "NVidia_DiscreteGraphics.csv");
			if(IdentifyGraphics(hardware, discDevices, GraphicsInUse.IdentifiedDiscrete))
			{
				Log.Debug(_log, "Identified NVidia Discrete Graphics.");
				return;
			}
		}

		#endregion

		/// <summary>
		/// Walks adapters in hardware order and, for each adapter, the list in file order. The
		/// first row whose DeviceId occurs inside the adapter's DeviceId sets both the result and
		/// DiscreteGraphicsName, even for integrated lists. For example, a row id
		/// "VEN_AAAA&amp;DEV_0001" matches an adapter id
		/// "PCI\VEN_AAAA&amp;DEV_0001&amp;SUBSYS_...". Adapters with a null or empty DeviceId are
		/// skipped.
		/// </summary>
		private bool IdentifyGraphics(Models.Hardware hardware, List<DeviceInfo> deviceIds, GraphicsInUse identifier)
		{
			foreach(var graphics in hardware.Graphics)
			{
				if(graphics.DeviceId == null || graphics.DeviceId == string.Empty) continue;

				Log.Debug(_log, "Identifying card: {0} ({1})", graphics.Name, graphics.DeviceId);

				foreach(var device in deviceIds)
				{
					Log.Debug(_log, "   Is card {0}? {2} ({1})", device.Name, device.DeviceId, graphics.DeviceId.Contains(device.DeviceId));
					if(graphics.DeviceId.Contains(device.DeviceId))
					{
						hardware.GraphicCardInUse = identifier;
						hardware.DiscreteGraphicsName = device.Name;
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Only looks at adapters when G45Ability is not None, and relies on Identify having
		/// already returned for a null Graphics list. Each adapter is tested against G45 before
		/// GM45, and the first hit returns.
		/// </summary>
		private static bool IdentifyG45Graphics(Models.Hardware hardware)
		{
			if(hardware.G45Ability != G45Graphics.None)
			{
				foreach(var graphic in hardware.Graphics)
				{
					if(graphic.DeviceId == null) continue;

					foreach(var deviceId in G45GraphicsDeviceId.G45)
					{
						if(graphic.DeviceId.Contains(deviceId))
						{
							hardware.GraphicCardInUse = GraphicsInUse.IntelG45;
							return true;
						}
					}

					foreach(var deviceId in G45GraphicsDeviceId.GM45)
					{
						if(graphic.DeviceId.Contains(deviceId))
						{
							hardware.GraphicCardInUse = GraphicsInUse.IntelGM45;
							return true;
						}
					}
				}
			}
			return false;
		}

		private List<DeviceInfo> GetDeviceIds(DeviceType type, string resourceName)
		{
			var ns = "HardwareDetection.Resources";
			if(type == DeviceType.Discrete)
				ns = ns + ".Discrete";

			Stream resource;
			Assembly assembly;
			try
			{
				assembly = Assembly.LoadFrom(string.Format("{0}.dll", ns));
				resource = assembly.GetManifestResourceStream(string.Format("{0}.{1}", ns, resourceName));
			}
			catch(Exception ex)
			{
				Log.Error(_log, ex, "Graphics identifier could not load graphics list: {0}.", resourceName);
				return new List<DeviceInfo>();
			}

			if(resource == null)
			{
				Log.Error(_log, "Graphics identifier could not load graphics list: {0}.", resourceName);
				return new List<DeviceInfo>();
			}

			var deviceIds = new List<DeviceInfo>();
			using(StreamReader reader = new StreamReader(resource))
			{
				// The first line is treated as a header and skipped whatever it holds.
				var first = true;
				while(!reader.EndOfStream)
				{
					var line = reader.ReadLine();
					if(first)
						first = false;
					else
					{
						if(line == null || line == string.Empty) continue;

						// Plain comma split with no quoting: column 0 is the name and column 1 the
						// id, and further columns are ignored. A comma inside a name therefore
						// shifts the columns.
						var split = line.Split(new[] { "," }, StringSplitOptions.None);
						if(split.Length < 2)
						{
							Log.Warn(_log, "Invalid line in graphics list: (List: {1}, Line: {0})", line, resourceName);
							continue;
						}

						// We can skip any lines that are empty
						if(split[1] != null && split[1] != string.Empty)
							deviceIds.Add(new DeviceInfo { Name = split[0], DeviceId = split[1].Trim() });
					}
				}
			}

			return deviceIds;
		}
	}
}

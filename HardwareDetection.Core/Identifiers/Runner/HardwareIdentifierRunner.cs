/*
 * Orders identifiers so that each one runs after every type in its DependsOn, then runs them in
 * that order against one shared Hardware object. BuildRunList works in passes. Each pass appends
 * every identifier whose dependencies are already in typeList and recurses on the rest.
 */
using System;
using System.Collections.Generic;
using HardwareDetection.Core.Infrastructure;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Identifiers.Runner
{
	public class HardwareIdentifierRunner : IHardwareIdentifierRunner
	{
		public void RunIdentification(IHardwareIdentifier[] identifiers, Models.Hardware hardware)
		{
			var runList = BuildRunList(identifiers);
			foreach (var identifier in runList)
				identifier.Identify(hardware);
		}

		private static List<IHardwareIdentifier> BuildRunList(IHardwareIdentifier[] identifiers)
		{
			var typeList = new List<Type>();
			var runList = new List<IHardwareIdentifier>();

			BuildRunList(identifiers, runList, typeList);
			return runList;
		}

		/// <summary>
		/// typeList grows during a pass, so an item can satisfy a later item in the same pass. For
		/// [B needing A, A], pass one adds A and defers B, and pass two adds B. Dependencies match
		/// by exact runtime type, so a dependency absent from the input can never be met.
		/// </summary>
		private static void BuildRunList(IHardwareIdentifier[] identifiers, List<IHardwareIdentifier>runList, List<Type> typeList)
		{
			var identifierList = new List<IHardwareIdentifier>();

			bool changed = false;
			foreach (var item in identifiers)
			{
				if (item.DependsOn.Length == 0)
				{
					// No dependencies
					runList.Add(item);
					typeList.Add(item.GetType());
					changed = true;
				}
				else
				{
					// Determine if we have had our dependencies met already
					bool allExist = true;
					foreach (var dependency in item.DependsOn)
					{
						if(!typeList.Contains(dependency))
							allExist = false;
					}

					if (allExist)
					{
						// All dependencies are run
						runList.Add(item);
						typeList.Add(item.GetType());
						changed = true;
					}
					else		// Missing dependency
						identifierList.Add(item);
				}
			}

			if (identifierList.Count != 0)
			{
				// A pass that added nothing while items remain means a cycle or an absent
				// dependency; for example, A needs B and B needs A.
				if (!changed)
					throw new ApplicationException("Identifier dependencies could not be determined. Missing dependency or circular reference.");

				BuildRunList(identifierList.ToArray(), runList, typeList);
			}
		}
 	}
}

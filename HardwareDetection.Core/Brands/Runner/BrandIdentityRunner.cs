/*
 * Orders a set of identities by their DependsOn lists, then returns the brand of the first one
 * whose IsHardwareInBrand accepts the hardware. It returns Brand.Other when none accepts it or the
 * set is empty. The order is rebuilt on every call and never cached.
 */
using System;
using System.Collections.Generic;
using HardwareDetection.Core.Brands.Identities;
using HardwareDetection.Core.Models;

namespace HardwareDetection.Core.Brands.Runner
{
    internal class BrandIdentityRunner : IBrandIdentityRunner
    {
        public Brand IdentifyBrand(IBrandIdentity[] identifiers, Hardware hardware)
        {
            var runList = BuildRunList(identifiers);
            foreach (var identifier in runList)
            {
                if (identifier.IsHardwareInBrand(hardware))
                    return identifier.Brand;
            }

            return Brand.Other;
        }

        private static List<IBrandIdentity> BuildRunList(IBrandIdentity[] identifiers)
        {
            var typeList = new List<Type>();
            var runList = new List<IBrandIdentity>();
            BuildRunList(identifiers, runList, typeList);
            return runList;
        }
        /// <summary>
        /// Builds the order in passes: an identity is appended once every type it depends on is
        /// already in typeList. The rest are retried in a recursive pass, keeping their relative
        /// order. For input Centrino, Centrino2, pass one defers Centrino and adds Centrino2, and
        /// pass two adds Centrino, giving Centrino2 then Centrino.
        /// </summary>
        private static void BuildRunList(IBrandIdentity[] identifiers, List<IBrandIdentity> runList, List<Type> typeList)
        {
            var moveBackList = new List<IBrandIdentity>();
            var wasAdded = false;
            foreach (var ident in identifiers)
            {
                if (ident.DependsOn.Length == 0)
                {
                    runList.Add(ident);
                    typeList.Add(ident.GetType());
                    wasAdded = true;
                }
                else
                {
                    var dependenciesExists = true;
                    foreach (var requisite in ident.DependsOn)
                    {
                        if (!typeList.Contains(requisite))
                            dependenciesExists = false;
                    }

                    if (dependenciesExists)
                    {
                        runList.Add(ident);
                        typeList.Add(ident.GetType());
                        wasAdded = true;
                    }
                    else
                        moveBackList.Add(ident);
                }
            }
            // A pass that added nothing cannot make progress. That happens when a dependency is
            // not in the array or identities depend on each other in a cycle, so it throws instead
            // of recursing forever. Every recursive pass adds at least one identity, so the depth
            // is bounded by the array length.
            if (moveBackList.Count != 0)
            {
                if (wasAdded)
                    BuildRunList(moveBackList.ToArray(), runList, typeList);
                else
                    throw new ApplicationException("Identifier dependencies could not be determined. Missing dependency or circular reference.");
            }
        }
    }
}

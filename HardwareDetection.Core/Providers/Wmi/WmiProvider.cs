/*
 * Runs WMI queries against the live machine through System.Management and returns each object's
 * properties as name-to-value dictionaries. GetQueryResults expects at most one object, while
 * GetMultiQueryResults returns one dictionary per object.
 */
using System.Collections.Generic;
using System.Management;
using HardwareDetection.Core.Infrastructure;
using log4net;

namespace HardwareDetection.Core.Providers.Wmi
{
    internal class WmiProvider : IWmiProvider
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof (WmiProvider));

        public IDictionary<string, object> GetQueryResults(string query)
        {
            Log.Debug(_log, "WMI Query: {0}", query);

            var result = new Dictionary<string, object>();

            using (var searcher = new ManagementObjectSearcher(query))
            using (var collection = searcher.Get())
            {
                // A query that matches more than one object throws NotImplementedException, and
                // zero objects give an empty dictionary.
                if (collection.Count > 1)
                {
                    throw new System.NotImplementedException("WmiProvider.GetQueryResults not implemented for more than one result. Use GetMultiQueryResults().");
                }

                foreach (var m in collection)
                {
                    foreach (var p in m.Properties)
                    {
                        // Values are kept as WMI returns them, so their types vary by property.
                        result.Add(p.Name, p.Value);
                    }
                }
            }

            return result;
        }

        public IList<IDictionary<string, object>> GetMultiQueryResults(string query)
        {
            Log.Debug(_log, "WMI MultiQuery: {0}", query);

            var result = new List<IDictionary<string, object>>();

            // The searcher and the result collection are both disposed when the method returns,
            // after every value has been copied out.
            using (var searcher = new ManagementObjectSearcher(query))
            using (var collection = searcher.Get())
            {
                // Rows keep the order in which the collection enumerates them.
                foreach (var m in collection)
                {
                    var dict = new Dictionary<string, object>();

                    foreach (var p in m.Properties)
                    {
                        dict.Add(p.Name, p.Value);
                    }

                    result.Add(dict);
                }
            }

            return result;
        }
    }
}

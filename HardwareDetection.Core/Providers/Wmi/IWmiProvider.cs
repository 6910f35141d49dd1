using System.Collections;
using System.Collections.Generic;

namespace HardwareDetection.Core.Providers.Wmi
{
    /// <summary>
    /// Abstracts WMI querying in a simple but resource-wise way
    /// </summary>
    public interface IWmiProvider
    {
        /// <summary>
        /// Returns a query results dictionary with the properties indexed by property name
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        IDictionary<string, object> GetQueryResults(string query);
        
        /// <summary>
        /// Returns a query results collection with each mutable element being a dictionary with the properties indexed
        /// by property name
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        IList<IDictionary<string, object>> GetMultiQueryResults(string query);
    }
}

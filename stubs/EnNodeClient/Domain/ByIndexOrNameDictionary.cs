// Stand-in for the node client library's dictionary: only the members that the client calls.
using System;
using System.Collections.Generic;

namespace Fenrofen.Commons.EnNodeClient.Domain
{
    /// <summary>
    /// Named values kept in the order added; a name may be added once.
    /// </summary>
    public class ByIndexOrNameDictionary<T>
    {
        private readonly List<KeyValuePair<string, T>> _pairs = new List<KeyValuePair<string, T>>();
        private readonly StringComparison _nameComparison;

        public ByIndexOrNameDictionary(bool ignoreCase)
        {
            _nameComparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
        }

        public IEnumerable<KeyValuePair<string, T>> NameValuePairs
        {
            get { return _pairs; }
        }

        public void Add(string name, T value)
        {
            foreach (KeyValuePair<string, T> pair in _pairs)
            {
                if (string.Equals(pair.Key, name, _nameComparison))
                    throw new ArgumentException(string.Format("'{0}' is already added.", name));
            }
            _pairs.Add(new KeyValuePair<string, T>(name, value));
        }
    }
}

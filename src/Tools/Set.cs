/*
 * Keeps distinct items as the keys of a Dictionary whose values are unused ElevatorMusic.Dummy
 * instances.
 */
using System.Collections.Generic;

namespace ZalroRex.Tools {
    public class Set<T> {
        private Dictionary<T, ElevatorMusic.Dummy> _Dict;

        public Set() {
            _Dict = new Dictionary<T, ElevatorMusic.Dummy>();
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate or null item, while Remove on an absent item does
        /// nothing.
        /// </summary>
        public void Put(T item) {
            _Dict.Add(item, new ElevatorMusic.Dummy());
        }

        public bool Has(T item) {
            return _Dict.ContainsKey(item);
        }

        public void Remove(T item) {
            _Dict.Remove(item);
        }

        public int Count() {
            return _Dict.Count;
        }
    }
}

/*
 * Pairs a key of type T with an optional culture, and gives the pair value equality so it can be
 * compared or used as a hash key. The string and byte constructors look the culture up in
 * BlogSettings.Instance.CultureFrontend and chain to the full constructor. The ==, !=, Equals and
 * GetHashCode members all use the key plus the culture's CultureID.
 */
using System;

namespace BlogEngine.Core {
    public class KeyCulturePair<T> {
        private T _key;
        private CultureCollectionItem _culture;

        /// <summary>
        /// Culture stays null here, so this pair equals only another pair that also has no culture.
        /// </summary>
        public KeyCulturePair(T key) {
            this._key = key;
        }

        public KeyCulturePair(T key, string culture) : this(key, BlogSettings.Instance.CultureFrontend[culture]) {}

        public KeyCulturePair(T key, byte culture) : this(key, BlogSettings.Instance.CultureFrontend[culture]) {}
        
        public KeyCulturePair(T key, CultureCollectionItem culture) {
            this._culture = culture;
            this._key = key;
        }

        public T Key {
            get {
                return this._key;
            }
        }

        public CultureCollectionItem Culture {
            get {
                return this._culture;
            }
        }
        
        public static bool operator ==(KeyCulturePair<T> item1, KeyCulturePair<T> item2) {
            // Casting to object keeps the null tests from calling this operator again. Two null
            // pairs are equal, one null pair is not; otherwise both Key and Culture.CultureID must
            // match, and a pair with no culture matches only another with none.
            if (((object)item1 != null && (object)item2 != null && item1.Key.Equals(item2.Key) && (item1.Culture?.CultureID == item2.Culture?.CultureID)) ||
                ((object)item1 == null && (object)item2 == null)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// This repeats the == test with its results swapped, so the two must be changed together.
        /// </summary>
        public static bool operator !=(KeyCulturePair<T> item1, KeyCulturePair<T> item2) {
            if (((object)item1 != null && (object)item2 != null && item1.Key.Equals(item2.Key) && (item1.Culture?.CultureID == item2.Culture?.CultureID)) ||
               ((object)item1 == null && (object)item2 == null)) {
                return false;
            } else {
                return true;
            }
        }

        public override bool Equals(Object obj) {
            // Null and objects of any other type are unequal; derived pair types pass the type
            // test.
            if (obj != null && obj is KeyCulturePair<T>) {
                KeyCulturePair<T> item = (KeyCulturePair<T>)obj;

                return item.Key.Equals(Key) && item.Culture?.CultureID == Culture?.CultureID;
            } else {
                return false;
            }
        }

        public override int GetHashCode() {
            // The hash uses the same key and CultureID that equality compares, so equal pairs get
            // equal hashes.
            return HashCode.Combine(Key, Culture?.CultureID);
        }
        

        public override string ToString() {
            // Pairs that differ only in culture print the same text.
            return Key.ToString();
        }
    }
}

// Stand-in for AYellowpaper's SerializedCollections (written from the game's calls): a Dictionary
// that Unity's serializer keeps.
using System;
using System.Collections.Generic;

namespace AYellowpaper.SerializedCollections
{
    [Serializable]
    public class SerializedDictionary<TKey, TValue> : Dictionary<TKey, TValue> { }
}

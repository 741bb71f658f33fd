// Stand-in for the hidden string table that StringResources.Get reads in the real program. That
// table is not in this source: this stand-in returns each key as its text.
using System;

namespace fSxStKlmqHyEdGRUYu {
    internal static class StringResources {
        internal static String Get(int id) {
            return id.ToString();
        }
    }
}

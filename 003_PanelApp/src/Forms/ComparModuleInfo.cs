/*
 * Lets collections and LINQ set operations treat version module entries as equal when their
 * VersionName values match, while hashing them by their ToString text.
 */
using System.Collections.Generic;
using Smart.Basic.Configuration;

namespace PanelApp.Forms
{
    public class ComparModuleInfo : IEqualityComparer<VersionModuleInfo>
    {
        public bool Equals(VersionModuleInfo x, VersionModuleInfo y)
        {
            // A null argument on either side, even both null, counts as unequal.
            if (x == null || y == null)
            {
                return false;
            }

            return x.VersionName == y.VersionName;
        }

        public int GetHashCode(VersionModuleInfo obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}

/*
 * Empty class: it has only a parameterless constructor and no members.
 */
using Business.Utils;
using System.Data.Linq;

namespace Business
{
    public class LicensingManager
    {
        public LicensingManager()
        {
        }

    }
}

/*
 * Empty class: it has only a default constructor and no state.
 */
using System.Data.Linq;

namespace Business
{
    public class Class1
    {
        public Class1()
        {
            
        }
    }
}

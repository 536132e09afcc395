using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public class ParameterFields : Dictionary<string, object>
    {
    }
}

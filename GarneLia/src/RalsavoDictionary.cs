using System.Collections.Generic;
namespace GarneLia {
    /// <summary>
    /// The dictionary the session keeps its content in.
    /// </summary>
    public class RalsavoDictionary<TKey, TValue> : Dictionary<TKey, TValue> {
    }
}

using System.Collections.Generic;

namespace SmartBook.Scaling
{
    /// <summary>
    /// Keeps track of what avalonia objects have been bound to the template parameter
    ///  </summary>
    public class BindingContext : HashSet<ScalableObject>
    {
    }
}

using System;

namespace LANNERIX.Dratara.Framework.Infrastructure
{
    /// <summary>
    /// Event arguments that carry one value of any type.
    /// </summary>
    public class GenericEventArgs<T> : EventArgs
    {
        public GenericEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }
}

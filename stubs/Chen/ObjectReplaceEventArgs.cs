// Replaces the Chen framework's ObjectReplaceEventArgs<T>, written from its callers.
using System;

namespace Chen
{
    /// <summary>
    /// Data of an event raised when one object takes the place of another.
    /// </summary>
    public class ObjectReplaceEventArgs<T> : EventArgs
    {
        public ObjectReplaceEventArgs(T oldObject, T newObject)
        {
            this.OldObject = oldObject;
            this.NewObject = newObject;
        }

        public T OldObject { get; private set; }

        public T NewObject { get; private set; }
    }
}

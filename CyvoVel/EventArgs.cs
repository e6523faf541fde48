/*
 * Carries one read-only value, fixed in the constructor, to event handlers through the standard
 * EventArgs base.
 */
using System;

namespace CyvoVel
{
    /// <summary>
    /// 自定义泛型EventArgs类，用于参数的传递
    /// </summary>
    public class EventArgs<T>:EventArgs
    {
        private T value;
        public EventArgs(T v)
        {
            value = v;
        }
        public T Value
        {
            get {return value ;}
        }
    }
}

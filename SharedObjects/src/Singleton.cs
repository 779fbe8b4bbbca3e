using System;

namespace SharedObjects
{
    /// <summary>
    /// One instance per type, created on first use. Lazy makes the creation safe when the scan's
    /// worker thread and the UI thread ask at the same time.
    /// </summary>
    public static class Singleton<T> where T : new()
    {
        private static readonly Lazy<T> instance = new Lazy<T>(() => new T());

        public static T Instance => instance.Value;
    }
}

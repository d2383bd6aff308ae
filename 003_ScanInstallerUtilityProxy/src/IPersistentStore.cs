namespace ScanInstallerUtilityProxy
{
    /// <summary>
    /// Saves one item of type T to a file and reads it back.
    /// </summary>
    public interface IPersistentStore<T>
    {
        string FileName { get; set; }
        T Read();
        void Write(T item);
    }
}

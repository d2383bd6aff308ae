/*
 * Saves and loads one object of type T in a file under an application folder, using
 * DataContractSerializer in the base class and XmlSerializer in the derived one. The constructor
 * picks and creates the folder, the FileName setter places the file inside it, and Read and Write
 * then work on that path. Read yields default(T) when the file is missing or loading fails, and
 * Write logs failures rather than throwing. After each write, an allow rule for everyone is added
 * to the file's access control list.
 */
using ScannerDataModels;
using System;
using System.IO;
using System.Management;
using System.Runtime.Serialization;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Xml.Serialization;

namespace ScanInstallerUtilityProxy
{
    public class PersistentStore<T> : IPersistentStore<T>
    {      
        /// <summary>
        /// This relative default is used as is, outside the application folder, until FileName is
        /// assigned.
        /// </summary>
        string _filePath = "temp.dat";
        string _appFolder = "";
        /// <summary>
        /// Chooses the roaming per-user data folder when the utility check passes, otherwise the
        /// machine-wide common data folder, then appends a fixed subfolder path ending in a
        /// backslash.
        /// </summary>
        public PersistentStore()
        {
            StringBuilder sb = new StringBuilder();
            if (Utils.CheckTwainEnabledForNonAdminUser())
            {
                sb.AppendFormat("{0}\\Obrefen\\Obrefen Scanner Management Utility\\", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            }
            else
            {
                sb.AppendFormat("{0}\\Obrefen\\Obrefen Scanner Management Utility\\", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            }
            _appFolder = sb.ToString();
            // CreateDirectory also makes any missing parent folders, so the nested path exists
            // before the first Write.
            if (!Directory.Exists(_appFolder))
            {
                Directory.CreateDirectory(_appFolder);
            }
        }
        /// <summary>
        /// The setter prepends the application folder, so assigning "settings.dat" stores the full
        /// path; the getter returns that full path, not the short name.
        /// </summary>
        public string FileName
        {
            get { return this._filePath; }
            set { this._filePath = _appFolder + value; }
        }

        public virtual T Read()
        {
            T item = default(T);
            Stream stream = null;

            // A missing file is not an error: the caller gets default(T), which is null for
            // reference types.
            if (!File.Exists(this.FileName))
            {
                return item;
            }

            try
            {
                stream = new FileStream(this.FileName, FileMode.Open);
                DataContractSerializer formatter = new DataContractSerializer(typeof(T));
                item = (T)formatter.ReadObject(stream);
            }
            catch (Exception ex)
            {
                // Both listed groups are logged and return default(T); any other exception type is
                // caught without logging, and the method still returns default(T) at its end.
                if (ex is ArgumentException
                    || ex is System.IO.IOException
                    || ex is UnauthorizedAccessException)
                {
                    Logger.Log("file operation problem: returning from persistent::Read()", Logger.Severity.INFO, true);
                    Logger.Log(ex, true);
                    //no item
                    return item;
                }
                if (ex is System.Security.SecurityException
                    || ex is ArgumentNullException
                    || ex is SerializationException)
                {
                    Logger.Log("Serialize problem: returning from persistent::Read()", Logger.Severity.INFO, true);
                    Logger.Log(ex, true);
                    //no item
                    return item;
                } 
            }
            finally
            {
                if(stream != null)
                {
                    stream.Close();
                }
            }
            return item;
        }

        public virtual void Write(T item)
        {
            Stream stream = null;
            try
            {
                // FileMode.Create truncates an existing file, so a failed serialization can leave
                // a partial or empty file behind.
                stream = new FileStream(this.FileName, System.IO.FileMode.Create);

                DataContractSerializer formatter = new DataContractSerializer(typeof(T));
                formatter.WriteObject(stream, item);

                //grant permission to everyone
                System.IO.DirectoryInfo dInfo = new DirectoryInfo(this.FileName);
                // Grants full control to the world SID and writes the rule back through a
                // DirectoryInfo built on the file path, while the stream is still open.
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception ex)
            {
                // Every failure is only logged, including one that happens while setting the
                // access rule after the data was already written.
                Logger.Log(ex, true);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
    }

    /// <summary>
    /// Keeps the base class's storage path and error handling, but reads and writes the file as
    /// XML.
    /// </summary>
    public class XMLPersistentStore<T> : PersistentStore<T>
    {
        public XMLPersistentStore() { }

        public override T Read()
        {
            T item = default(T);
            Stream stream = null;

            if (!File.Exists(this.FileName))
            {
                return item;
            }

            try
            {
                stream = new FileStream(this.FileName, FileMode.Open);
                XmlSerializer formatter = new XmlSerializer(typeof(T));
                item = (T)formatter.Deserialize(stream);
            }
            catch (Exception ex)
            {
                // Unlike the base Read, nothing returns early here; logged or not, control falls
                // through and default(T) is returned unless deserialization succeeded.
                if (ex is ArgumentException
                    || ex is System.IO.IOException
                    || ex is UnauthorizedAccessException)
                {
                    Logger.Log(ex, true);
                }
                if (ex is System.Security.SecurityException
                    || ex is ArgumentNullException
                    || ex is SerializationException)
                {
                    Logger.Log(ex, true);
                }
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return item;
        }

        public override void Write(T item)
        {
            Stream stream = null;
            try
            {
                stream = new FileStream(this.FileName, System.IO.FileMode.Create);

                // Uses the runtime type of item, so a null item throws here after the file has
                // already been created empty, and the catch below logs it.
                XmlSerializer formatter = new XmlSerializer(item.GetType());
                formatter.Serialize(stream, item);

                //grant permission to everyone
                System.IO.DirectoryInfo dInfo = new DirectoryInfo(this.FileName);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception ex)
            {
                Logger.Log("Excception:", Logger.Severity.INFO, true);
                Logger.Log(ex, true);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
    }
}

/*
 * Keeps one resource's pre-image and post-image as backup files, together with their checksums,
 * and writes the right one back on undo or redo. The constructor saves the pre-image for changes
 * and deletions, and Freezing saves the post-image for changes and creations. Before Restore
 * overwrites, recreates or deletes the resource, IsAllowed compares the resource's current
 * checksum with the one it should have at that point. It refuses with a warning when the resource
 * was edited in the meantime. Flush removes both backup files.
 */
using EnvDTE;
using RTE;
using System;
using System.IO;
using System.Text;
using Privaro.CYSARIO.VSRTE.Services.Utils;
using Microsoft.Win32;

namespace Privaro.CYSARIO.VSRTE.Services.Undo
{
    internal class Version
    {
        private Project mProject = null;
        private Reasons mReason = Reasons.Ignore;
        private IUndoer mUndoer = null;
        private NamedResource mNamedResource = null;
        /// <summary>
        /// CRCs of the saved images; each stays 0 when no image of that kind was saved.
        /// </summary>
        private uint mNewCRC = 0;
        private uint mOldCRC = 0;
        private string mNewVersionFileName = null;
        private string mOldVersionFileName = null;
        /// <summary>
        /// One calculator shared by all versions.
        /// </summary>
        private static CRC32 mMyCRC = null;

        static Version()
        {
            mMyCRC = new CRC32();
        }

        /// <summary>
        /// create a version of resource that will be soon be replaced by its post-image, or
        /// that will be deleted by the user. We cache its (name, CRC, file name of image).
        /// </summary>
        /// <param name="resource"></param>
        public Version(Project project, object resource, IUndoer undoer, Reasons reason)
        {
            mProject = project;
            mUndoer = undoer;
            mReason = reason;
            // The resource is registered under the name its undoer gives it, and later lookups go
            // by that name rather than by the original object.
            mNamedResource = UndoManager.gResources.Get(resource, undoer.ResourceName(resource));
            // A created resource has no pre-image, so only changes and deletions save one here.
            if (mReason == Reasons.Changed || mReason == Reasons.Deleted)
            {
                mOldVersionFileName = FilenameGenerator.BackupName(mNamedResource.Name, "old");
                mOldCRC = SaveResource(mOldVersionFileName);
            }
            if (UndoManager.gTrace)
            {
                UndoManager.gRTE.Reporter.Trace("undo: added version for " + mNamedResource.Name + ", reason: " + mReason, "", null);
            }
        }

        /// <summary>
        /// Calculates the CRC for the object named by this.mName.
        /// This value gets compared to the one saved in mNewCRC or mOldCRC
        /// at the time of undo/redo.
        /// </summary>
        /// <returns>32-bit unsigned CRC summary, or uint.MaxValue for an absent resource (and for empty text).</returns>
        private uint CurrentCRC()
        {
            if (UndoManager.gTrace) { UndoManager.gRTE.Reporter.Trace("undo:CurrentCRC: Get CRC for resource " + mNamedResource.Name, "", null); }
            // Looks the resource up again by name and stores it. IsAllowed and the Restore steps
            // after it therefore act on the resource as it is now, or see null when it no longer
            // exists.
            mNamedResource.Resource = mUndoer.GetResource(mProject, mNamedResource.Name);
            uint result;
            if (mNamedResource.Resource == null)
            {
                result = uint.MaxValue;
            }
            else
            {
                result = mMyCRC.CalculateText(mUndoer.GetImage(mProject, mNamedResource.Resource));
            }
            return result;
        }

        private void DeleteVersion(string fn)
        {
            try
            {
                // Errors are swallowed, so a failed delete never reaches the caller; a null or
                // missing name is skipped by the existence check.
                if (File.Exists(fn)) { File.Delete(fn); }
            }
            catch (Exception) { }
        }

        public void Flush()
        {
            DeleteVersion(mOldVersionFileName);
            DeleteVersion(mNewVersionFileName);
        }


        public void Freezing()
        {
            // if we changed or created a resource, freezing that interval means storing its post-image.
            if (mReason == Reasons.Changed || mReason == Reasons.Created)
            {
                if (UndoManager.gTrace) { UndoManager.gRTE.Reporter.Trace("undo:freeze: Freezing version for resource " + mNamedResource.Name, "", null); }
                // The post-image reflects the resource as it is when Freezing is called, not as it
                // was when the version was created.
                mNewVersionFileName = FilenameGenerator.BackupName(mNamedResource.Name, "new");
                mNewCRC = SaveResource(mNewVersionFileName);
            }
        }

        /// <summary>
        /// Callers pass 0 when the resource should be absent and a saved CRC when it should hold
        /// that image. Example: undoing a change passes mNewCRC; if the user edited the resource
        /// after the interval, its current CRC differs, so a warning is reported and false is
        /// returned, which leaves the user's edit in place.
        /// </summary>
        private bool IsAllowed(uint expectedCRC, string actionName)
        {
            bool bDecision = true;
            StringBuilder sb = new StringBuilder();
            uint CurrentCRCValue = CurrentCRC();
            // The resource itself tells whether it is absent: empty text also has the CRC uint.MaxValue.
            if (mNamedResource.Resource == null)
            {
                // Absent and expected to be absent is allowed. Absent but expected to hold an
                // image is reported as a bug and refused.
                if (expectedCRC == 0)
                {
                    bDecision = true;
                }
                else
                {
                    sb.AppendFormat("Undo.dll: Version.IsAllowed cannot get current CRC for {0} during {1}", mNamedResource.Name, actionName);
                    UndoManager.gRTE.Reporter.Bug(sb.ToString(), "", null);
                    bDecision = false;
                }
            }
            else if (CurrentCRCValue != expectedCRC)
            {
                sb.AppendFormat("Resource {0} has changed since last sync. Can't {1}", mNamedResource.Name, actionName);
                UndoManager.gRTE.Reporter.Warning(sb.ToString(), "", null);
                bDecision = false;
            }
            return bDecision;
        }

        public NamedResource NamedResource
        {
            get { return mNamedResource; }
        }

        public void Restore(bool undoing)
        {
            StreamReader imageReader;
            if (undoing)
            {
                // Undo expects the post-image, or absence in the case of a deletion, and puts back
                // the state from before the interval.
                switch (mReason)
                {
                    case Reasons.Deleted:
                        if (UndoManager.gTrace)
                        {
                            UndoManager.gRTE.Reporter.Trace("undo:delete " + mNamedResource.Name, "", null);
                        }
                        // A deleted resource must still be absent; it is then recreated by name
                        // and filled with the saved pre-image.
                        if (IsAllowed(0, "undo"))
                        {
                            object NewResourcePtr = null;
                            mUndoer.Create(mProject, mNamedResource.Name, ref NewResourcePtr);
                            mNamedResource.Resource = NewResourcePtr;
                            imageReader = new StreamReader(mOldVersionFileName);
                            mUndoer.SetImage(mProject, mNamedResource.Resource, imageReader.ReadToEnd());
                            imageReader.Close();
                        }
                        break;
                    case Reasons.Changed:
                        if (UndoManager.gTrace)
                        {
                            UndoManager.gRTE.Reporter.Trace("undo:change " + mNamedResource.Name, "", null);
                        }
                        // The resource must still match the post-image before the pre-image is
                        // written back over it.
                        if (IsAllowed(mNewCRC, "undo"))
                        {
                            imageReader = new StreamReader(mOldVersionFileName);
                            mUndoer.SetImage(mProject, mNamedResource.Resource, imageReader.ReadToEnd());
                            imageReader.Close();
                        }
                        break;
                    case Reasons.Created:
                        if (UndoManager.gTrace)
                        {
                            UndoManager.gRTE.Reporter.Trace("undo:create " + mNamedResource.Name, "", null);
                        }
                        if (IsAllowed(mNewCRC, "undo"))
                        {
                            // Undoing a creation deletes the resource and clears the cached
                            // reference, so later CRC lookups start from the name.
                            mUndoer.Delete(mProject, mNamedResource.Resource);
                            mNamedResource.Resource = null;
                        }
                        break;
                }
            }
            else
            {
                // Redo mirrors undo: it expects the state that undo left and reapplies the
                // post-image or the deletion.
                switch (mReason)
                {
                    case Reasons.Created:
                        if (UndoManager.gTrace)
                        {
                            UndoManager.gRTE.Reporter.Trace("redo:create " + mNamedResource.Name, "", null);
                        }
                        // The resource must be absent; it is then recreated from the post-image
                        // saved at freezing.
                        if (IsAllowed(0, "redo"))
                        {
                            object NewResourcePtr = null;
                            mUndoer.Create(mProject, mNamedResource.Name, ref NewResourcePtr);
                            mNamedResource.Resource = NewResourcePtr;
                            imageReader = new StreamReader(mNewVersionFileName);
                            mUndoer.SetImage(mProject, mNamedResource.Resource, imageReader.ReadToEnd());
                            imageReader.Close();
                        }
                        break;
                    case Reasons.Changed:
                        if (UndoManager.gTrace)
                        {
                            UndoManager.gRTE.Reporter.Trace("redo:change " + mNamedResource.Name, "", null);
                        }
                        // After an undo the resource should hold the pre-image again, so mOldCRC
                        // is the expected value.
                        if (IsAllowed(mOldCRC, "redo"))
                        {
                            imageReader = new StreamReader(mNewVersionFileName);
                            mUndoer.SetImage(mProject, mNamedResource.Resource, imageReader.ReadToEnd());
                            imageReader.Close();
                        }
                        break;
                    case Reasons.Deleted:
                        if (UndoManager.gTrace)
                        {
                            UndoManager.gRTE.Reporter.Trace("redo:delete " + mNamedResource.Name, "", null);
                        }
                        // The resource must still hold the pre-image saved before the original
                        // deletion before it is deleted again.
                        if (IsAllowed(mOldCRC, "redo"))
                        {
                            mUndoer.Delete(mProject, mNamedResource.Resource);
                            mNamedResource.Resource = null;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Copy the mResource.Image to the file named by toFile.
        /// </summary>
        /// <param name="toFile"></param>
        private uint SaveResource(string toFile)
        {
            // BackupName leaves a file at this path, so that file is removed and rewritten from
            // the undoer's current image of the resource.
            if (File.Exists(toFile)) { File.Delete(toFile); }
            StreamWriter sw = new StreamWriter(toFile, false);
            sw.Write(mUndoer.GetImage(mProject, mNamedResource.Resource));
            sw.Close();
            // The CRC is computed from the written file. StreamWriter writes here and in
            // CalculateText with the same default UTF-8 encoding, so an unchanged image later
            // gives the same value in CurrentCRC.
            return mMyCRC.CalculateFile(toFile);
        }

        /// <summary>
        /// Ignore is only the initial field value; Restore and the image-saving steps act on the
        /// other three.
        /// </summary>
        internal enum Reasons { Ignore, Created, Deleted, Changed };
        
        private class FilenameGenerator
        {
            /// <summary>
            /// something like: c:\temp\vsrte\
            /// </summary>
            private static string mMyDir = "";

            static FilenameGenerator()
            {
                // Built once, when the class is first used; every backup file is placed in this
                // directory.
                mMyDir = Path.GetTempPath() + "vsrte" + Path.DirectorySeparatorChar;
                if (! Directory.Exists(mMyDir)) { Directory.CreateDirectory(mMyDir); }
            }

            /// <summary>
            /// Use a base directory plus GetTempFileName.
            /// </summary>
            internal static string BackupName(string resourceName , string extra)
            {
                // Example: resource C:\proj\A.cs with extra "old" and a temp file tmp5.tmp gives
                // <temp>\vsrte\A.cs.old.tmp5.tmp. The temp name makes the result unique, and the
                // zero-byte file that GetTempFileName creates is moved there, which keeps the name
                // reserved.
                string subname = Path.GetFileName(resourceName);
                string tempfilename = Path.GetTempFileName();
                string destfilename = mMyDir + subname + '.' + extra + '.' + Path.GetFileName(tempfilename);
                File.Move(tempfilename, destfilename);
                return destfilename;
            }
        }
    }
}

/*
 * Builds the list of selectable repaints and applies one of them to the shared textures held by
 * Base.script_Main. updateRepaintList, which init calls, rebuilds listRepaintContent. Index 0 is a
 * built-in default entry, followed by one entry for each qualifying folder under
 * Core.path_Paintings, with metadata taken from an otr.mod file when the folder has one.
 * setCurrentRepaint finds an entry by trimmed name and loads its images, unpacking texture blocks
 * from otr.mod into Core.path_TempUnpackMod first when needed. It then deletes the unpacked files,
 * records currentRepaintName and raises OnRepaintChanged. The list must be built before
 * setCurrentRepaint or getCurrentRepaintIndex is called.
 */
using System.Collections.Generic;
using UnityEngine;

using System;
using System.IO;

namespace GameHelper
{
    /// <summary>
    /// One repaint entry: its folder, the name used for lookups, the metadata read from otr.mod,
    /// and the paths of the three images with flags saying whether each was found in the folder.
    /// For the default entry the paths are filled but every flag stays false.
    /// </summary>
    public class RepaintContent
    {
        /// <summary>
        /// Folder name under Core.path_Paintings; setCurrentRepaint and unpackMod rebuild file
        /// paths from it. It is empty for the default entry.
        /// </summary>
        public string nameOfFolder;
        /// <summary>
        /// Lookup key compared after trimming: it starts as the folder name and is replaced by
        /// str_modTitle when otr.mod provides one.
        /// </summary>
        public string name;

        public string str_modHeader;
        public string str_steamID;
        public string str_accountID;
        public string str_userName;
        public string str_modTitle;
        public string str_modDesc;

        public string path_MAN_TGX_2016;
        public string path_Scania_R_2013;
        public string path_Superstructure;
        public string path_OTRMod;

        /// <summary>
        /// Set only by readFolderStructure when the image exists inside the repaint's own folder;
        /// readFolderStructure uses these flags to decide whether the entry is kept.
        /// </summary>
        public bool path_MAN_TGX_2016_exists;
        public bool path_Scania_R_2013_exists;
        public bool path_Superstructure_exists;
        public bool path_OTRMod_exists;

        /// <summary>
        /// Gives every string a non-null value, so Trim and comparisons work on entries without
        /// otr.mod; the two IDs start as "0" instead of empty.
        /// </summary>
        public RepaintContent()
        {
            nameOfFolder = string.Empty;
            name = string.Empty;

            str_modHeader = string.Empty;
            str_steamID = "0";
            str_accountID = "0";
            str_userName = string.Empty;
            str_modTitle = string.Empty;
            str_modDesc = string.Empty;

            path_MAN_TGX_2016 = string.Empty;
            path_Scania_R_2013 = string.Empty;
            path_Superstructure = string.Empty;
            path_OTRMod = string.Empty;

            path_MAN_TGX_2016_exists = false;
            path_Scania_R_2013_exists = false;
            path_Superstructure_exists = false;
            path_OTRMod_exists = false;
        }
    }

    public static class Repaint
    {
        /// <summary>
        /// Name last passed to setCurrentRepaint; while it is empty, getCurrentRepaintIndex only
        /// finds an entry whose name trims to empty.
        /// </summary>
        public static string currentRepaintName = string.Empty;
        /// <summary>
        /// Null until init or updateRepaintList runs; afterwards index 0 is the default entry, and
        /// folder entries follow in the order Directory.GetFileSystemEntries returned them.
        /// </summary>
        public static List<RepaintContent> listRepaintContent;

        /// <summary>
        /// Raised by setCurrentRepaint for a matched entry after its textures are loaded and
        /// currentRepaintName is set.
        /// </summary>
        public static event delegate_OnRepaintChanged OnRepaintChanged;

        public static void init()
        {
            updateRepaintList();
        }

        public static void updateRepaintList()
        {
            // Empties the previous list object before replacing it, so code still holding the old
            // reference sees an empty list rather than stale entries.
            if (listRepaintContent != null)
            {
                while (listRepaintContent.Count > 0)
                    listRepaintContent.RemoveAt(0);
            }
            listRepaintContent = new List<RepaintContent>();
            listRepaintContent.Add(new RepaintContent());
            // The default entry is found by the name "default". No otr.mod path is set for it and
            // all its exists flags stay false, so readFolderStructure's keep rule never applies to
            // it.
            listRepaintContent[listRepaintContent.Count - 1].name = "default";
            listRepaintContent[listRepaintContent.Count - 1].nameOfFolder = string.Empty;
            listRepaintContent[listRepaintContent.Count - 1].path_MAN_TGX_2016 = Core.path_Root
                + "/DefaultRepaint" + Core.path_DirectorySeparator + "MAN_TGX_2016.png";
            listRepaintContent[listRepaintContent.Count - 1].path_Scania_R_2013 = Core.path_Root
                + "/DefaultRepaint" + Core.path_DirectorySeparator + "Scania_R_2013.png";
            listRepaintContent[listRepaintContent.Count - 1].path_Superstructure = Core.path_Root
                + "/DefaultRepaint" + Core.path_DirectorySeparator + "Superstructure-01.png";
            // Folder entries are appended after the default, which therefore keeps index 0.
            readFolderStructure();
        }

        private static void readFolderStructure()
        {
            string path_Data = Core.path_Paintings;
            // Creates the paintings folder on first run; if it still does not exist, the list
            // keeps only the default entry.
            if (!Directory.Exists(path_Data))
                Directory.CreateDirectory(path_Data);

            if (!Directory.Exists(path_Data)) return;

            // The result holds both files and folders; the attribute test below skips the files,
            // so only subfolders can become entries.
            string[] array_entries = Directory.GetFileSystemEntries(path_Data);
            for (int i = 0; i < array_entries.Length; i++)
            {
                if ((File.GetAttributes(array_entries[i]) & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    Debug.Log("Repaint: " + array_entries[i]);
                    //  is Directory
                    // now search for: otmod || png
                    listRepaintContent.Add(new RepaintContent());
                    // The new entry is the last list element from here on, and it is removed again
                    // at the end if the folder does not qualify.
                    string name = Path.GetFileName(array_entries[i]);
                    listRepaintContent[listRepaintContent.Count - 1].nameOfFolder = name;
                    listRepaintContent[listRepaintContent.Count - 1].name = name;	// fallback name

                    // Refers to the same object as the list element, so fields set through it
                    // change the entry in the list.
                    RepaintContent tempRepaintContent = listRepaintContent[listRepaintContent.Count - 1];

                    string checkFile = array_entries[i] + Core.path_DirectorySeparator + "otr.mod";
                    if (File.Exists(checkFile))
                    {
                        tempRepaintContent.path_OTRMod = checkFile;
                        tempRepaintContent.path_OTRMod_exists = true;

                        FileStream theStream = new FileStream(checkFile, FileMode.Open);
                        BinaryReader binReader = new BinaryReader(theStream);

                        // The file is a sequence of strings in tag, value order, each passed
                        // through Crypt.decryptText. A tag not listed here consumes no value, so
                        // the string after it is read as the next tag.
                        while (theStream.Position < theStream.Length)
                        {
                            string currentTag = Crypt.decryptText(binReader.ReadString());
                            if (currentTag == "str_modHeader")
                            {
                                tempRepaintContent.str_modHeader = Crypt.decryptText(binReader.ReadString());
                            }
                            else if (currentTag == "str_steamID")
                            {
                                tempRepaintContent.str_steamID = Crypt.decryptText(binReader.ReadString());
                            }
                            else if (currentTag == "str_accountID")
                            {
                                tempRepaintContent.str_accountID = Crypt.decryptText(binReader.ReadString());
                            }
                            else if (currentTag == "str_userName")
                            {
                                tempRepaintContent.str_userName = Crypt.decryptText(binReader.ReadString());
                            }
                            else if (currentTag == "str_modTitle")
                            {
                                tempRepaintContent.str_modTitle = Crypt.decryptText(binReader.ReadString());
                                // A title replaces the folder-name fallback, so lookups by name
                                // then use the title.
                                tempRepaintContent.name = tempRepaintContent.str_modTitle;
                            }
                            else if (currentTag == "str_modDesc")
                            {
                                tempRepaintContent.str_modDesc = Crypt.decryptText(binReader.ReadString());
                                // Nothing stored after str_modDesc is read here; unpackMod reads
                                // on to the end of the file.
                                break;	// stream finished, break the loop
                            }
                        }

                        binReader.Close();
                        theStream.Close();
                    }

                    // Each image is looked up directly in the repaint folder; a found file sets
                    // both its path and its flag.
                    checkFile = array_entries[i] + Core.path_DirectorySeparator + "MAN_TGX_2016.png";
                    if (File.Exists(checkFile))
                    {
                        tempRepaintContent.path_MAN_TGX_2016 = checkFile;
                        tempRepaintContent.path_MAN_TGX_2016_exists = true;
                    }

                    checkFile = array_entries[i] + Core.path_DirectorySeparator + "Scania_R_2013.png";
                    if (File.Exists(checkFile))
                    {
                        tempRepaintContent.path_Scania_R_2013 = checkFile;
                        tempRepaintContent.path_Scania_R_2013_exists = true;
                    }

                    checkFile = array_entries[i] + Core.path_DirectorySeparator + "Superstructure-01.png";
                    if (File.Exists(checkFile))
                    {
                        tempRepaintContent.path_Superstructure = checkFile;
                        tempRepaintContent.path_Superstructure_exists = true;
                    }

                    // clear this data if a texture is missing and there is no mod file
                    if (tempRepaintContent.path_MAN_TGX_2016_exists == false ||
                        tempRepaintContent.path_Scania_R_2013_exists == false ||
                        tempRepaintContent.path_Superstructure_exists == false)
                    {
                        // A folder is kept if it has all three images, or if it has otr.mod
                        // whatever images it has. For example, two images and no otr.mod drops the
                        // entry, while otr.mod alone keeps it.
                        if (tempRepaintContent.path_OTRMod_exists == false)
                        {
                            tempRepaintContent = null;
                            // The entry being built is the last element, so removing the last
                            // index drops exactly that entry.
                            listRepaintContent.RemoveAt(listRepaintContent.Count - 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The loop does not stop at a match, so every entry whose trimmed name equals the trimmed
        /// argument is applied in list order. Each match deletes temp files, sets
        /// currentRepaintName and raises the event. For example " default " matches the default
        /// entry. If nothing matches, no texture, name or event changes.
        /// </summary>
        public static void setCurrentRepaint(string repaintName)
        {
            int count = listRepaintContent.Count;
            for (int i = 0; i < count; i++)
            {
                RepaintContent tempRepaintContent = listRepaintContent[i];
                if (tempRepaintContent.name.Trim() == repaintName.Trim())
                {
                    // Index 0 loads from Resources rather than from the DefaultRepaint paths
                    // stored in the list. It takes copies, because a custom repaint is loaded into
                    // these textures and Resources hands out the same ones again.
                    if (i == 0)
                    {
                        // choose default repaint
                        Base.script_Main.tex_Superstructure = (Texture2D)UnityEngine.Object.Instantiate(Resources.Load<Texture>("_DefaultRepaint/Superstructure-01"));
                        Base.script_Main.tex_MAN_TGX_2016 = (Texture2D)UnityEngine.Object.Instantiate(Resources.Load<Texture>("_DefaultRepaint/MAN_TGX_2016"));
                        Base.script_Main.tex_Scania_R_2013 = (Texture2D)UnityEngine.Object.Instantiate(Resources.Load<Texture>("_DefaultRepaint/Scania_R_2013"));
                    }
                    else
                    {
                        // Unpacks first so that the temp-folder fallbacks below can find the
                        // images stored in otr.mod.
                        if (tempRepaintContent.path_OTRMod_exists == true)
                        {
                            // unpack Mod to temp folder here!
                            unpackMod(i);
                        }

                        string theCheckFile = string.Empty;

                        // For each image, a loose file in the repaint folder wins over the copy
                        // unpacked from otr.mod. If neither exists, that texture keeps its current
                        // pixels.
                        theCheckFile = Core.path_Paintings + "/" + tempRepaintContent.nameOfFolder + "/MAN_TGX_2016.png";
                        if (File.Exists(theCheckFile))
                        {
                            // LoadImageIntoTexture replaces the pixels of the texture object
                            // already held by Base.script_Main, so everything using that texture
                            // shows the new image without being reassigned.
                            WWW www1 = new WWW("file:///" + theCheckFile);
                            Debug.LogError("Hasi " + theCheckFile);
                            Debug.LogError("nameOfFolder: + " + tempRepaintContent.nameOfFolder);
                            www1.LoadImageIntoTexture(Base.script_Main.tex_MAN_TGX_2016);
                        }
                        else
                        {
                            // Fallback to the file unpackMod writes when otr.mod holds this
                            // texture block.
                            theCheckFile = Core.path_TempUnpackMod + "/MAN_TGX_2016.png";
                            if (File.Exists(theCheckFile))
                            {
                                WWW www1 = new WWW("file:///" + Core.path_TempUnpackMod + "/MAN_TGX_2016.png");
                                www1.LoadImageIntoTexture(Base.script_Main.tex_MAN_TGX_2016);
                            }
                        }
                        theCheckFile = Core.path_Paintings + "/" + tempRepaintContent.nameOfFolder + "/Scania_R_2013.png";
                        if (File.Exists(theCheckFile))
                        {
                            WWW www2 = new WWW("file:///" + theCheckFile);
                            www2.LoadImageIntoTexture(Base.script_Main.tex_Scania_R_2013);
                        }
                        else
                        {
                            theCheckFile = Core.path_TempUnpackMod + "/Scania_R_2013.png";
                            if (File.Exists(theCheckFile))
                            {
                                WWW www2 = new WWW("file:///" + Core.path_TempUnpackMod + "/Scania_R_2013.png");
                                www2.LoadImageIntoTexture(Base.script_Main.tex_Scania_R_2013);
                            }
                        }

                        theCheckFile = Core.path_Paintings + "/" + tempRepaintContent.nameOfFolder + "/Superstructure-01.png";
                        if (File.Exists(theCheckFile))
                        {
                            WWW www3 = new WWW("file:///" + theCheckFile);
                            www3.LoadImageIntoTexture(Base.script_Main.tex_Superstructure);
                        }
                        else
                        {
                            theCheckFile = Core.path_TempUnpackMod + "/Superstructure-01.png";
                            if (File.Exists(theCheckFile))
                            {
                                WWW www3 = new WWW("file:///" + Core.path_TempUnpackMod + "/Superstructure-01.png");
                                www3.LoadImageIntoTexture(Base.script_Main.tex_Superstructure);
                            }
                        }
                    }

                    // Runs for every match, the default included, so unpacked images do not stay
                    // in the temp folder after loading.
                    deleteTempFiles();

                    // Stores the argument untrimmed; getCurrentRepaintIndex trims both sides when
                    // it compares.
                    currentRepaintName = repaintName;
                    if (OnRepaintChanged != null) OnRepaintChanged.Invoke();
                }
            }
        }

        /// <summary>
        /// Removes only the three image files unpackMod can write; the temp folder itself stays.
        /// </summary>
        private static void deleteTempFiles()
        {
            string checkFile = string.Empty;
            checkFile = Core.path_TempUnpackMod + "/MAN_TGX_2016.png";
            if (File.Exists(checkFile))
                File.Delete(checkFile);

            checkFile = Core.path_TempUnpackMod + "/Scania_R_2013.png";
            if (File.Exists(checkFile))
                File.Delete(checkFile);

            checkFile = Core.path_TempUnpackMod + "/Superstructure-01.png";
            if (File.Exists(checkFile))
                File.Delete(checkFile);
        }

        /// <summary>
        /// Extracts the image blocks of the entry's otr.mod into Core.path_TempUnpackMod, using the
        /// same file names as the loose images, so setCurrentRepaint loads both kinds the same way.
        /// </summary>
        private static void unpackMod(int repaintContentIndex)
        {
            // prepare temp-dir
            if (Directory.Exists(Core.path_TempUnpackMod))
            {
                // The temp folder is deleted with its contents and then recreated, so images from
                // an earlier mod cannot be picked up for this one.
                Directory.Delete(Core.path_TempUnpackMod, true);
            }
            if (!Directory.Exists(Core.path_TempUnpackMod))
            {
                Directory.CreateDirectory(Core.path_TempUnpackMod);
            }

            RepaintContent tempRepaintContent = listRepaintContent[repaintContentIndex];

            // This is the same otr.mod that readFolderStructure found, rebuilt from nameOfFolder.
            string path_Data = Core.path_Paintings + "/" + tempRepaintContent.nameOfFolder + "/otr.mod";

            FileStream theStream = new FileStream(path_Data, FileMode.Open);
            BinaryReader binReader = new BinaryReader(theStream);

            // A length of zero marks a texture as absent; only positive lengths are written out
            // below.
            Int32 totalTextureLength_MAN = 0;
            byte[] bytes_MAN_TGX_2016 = new byte[0];

            Int32 totalTextureLength_Scania = 0;
            byte[] bytes_Scania_R_2013 = new byte[0];

            Int32 totalTextureLength_Super = 0;
            byte[] bytes_Superstructure = new byte[0];

            // Uses the same tag, value layout as readFolderStructure but continues past
            // str_modDesc. Metadata values are read only to keep the stream position in step, and
            // then discarded.
            while (theStream.Position < theStream.Length)
            {
                string currentTag = Crypt.decryptText(binReader.ReadString());
                if (currentTag == "str_modHeader")
                {
                    string str = Crypt.decryptText(binReader.ReadString());
                }
                else if (currentTag == "str_steamID")
                {
                    string str = Crypt.decryptText(binReader.ReadString());
                }
                else if (currentTag == "str_accountID")
                {
                    string str = Crypt.decryptText(binReader.ReadString());
                }
                else if (currentTag == "str_userName")
                {
                    string str = Crypt.decryptText(binReader.ReadString());
                }
                else if (currentTag == "str_modTitle")
                {
                    string str = Crypt.decryptText(binReader.ReadString());

                    string name_Mod = tempRepaintContent.str_modTitle;
                }
                else if (currentTag == "str_modDesc")
                {
                    string str = Crypt.decryptText(binReader.ReadString());
                }
                else if (currentTag == "modTypePainting_MAN_TGX_2016")
                {
                    // A texture block is an Int32 byte count followed by that many raw bytes.
                    totalTextureLength_MAN = binReader.ReadInt32();
                    // The count must fit in the bytes that remain. For example, 5000 with 3000
                    // bytes left is rejected: the length is zeroed and reading stops, so this
                    // image and any later block are not unpacked, while blocks already read are
                    // still written.
                    if (totalTextureLength_MAN < 0 || totalTextureLength_MAN > theStream.Length - theStream.Position)
                    {
                        totalTextureLength_MAN = 0;
                        break;
                    }
                    bytes_MAN_TGX_2016 = new byte[totalTextureLength_MAN];
                    bytes_MAN_TGX_2016 = binReader.ReadBytes(totalTextureLength_MAN);
                }
                else if (currentTag == "modTypePainting_Scania_R_2013")
                {
                    totalTextureLength_Scania = binReader.ReadInt32();
                    if (totalTextureLength_Scania < 0 || totalTextureLength_Scania > theStream.Length - theStream.Position)
                    {
                        totalTextureLength_Scania = 0;
                        break;
                    }
                    bytes_Scania_R_2013 = new byte[totalTextureLength_Scania];
                    bytes_Scania_R_2013 = binReader.ReadBytes(totalTextureLength_Scania);
                }
                else if (currentTag == "modTypePainting_Superstructure-01")
                {
                    totalTextureLength_Super = binReader.ReadInt32();
                    if (totalTextureLength_Super < 0 || totalTextureLength_Super > theStream.Length - theStream.Position)
                    {
                        totalTextureLength_Super = 0;
                        break;
                    }
                    bytes_Superstructure = new byte[totalTextureLength_Super];
                    bytes_Superstructure = binReader.ReadBytes(totalTextureLength_Super);
                }
                else
                {

                }
            }

            binReader.Close();
            theStream.Close();

            #region save data to temp directory
            // FileMode.Create replaces any file of the same name in the temp folder.
            if (totalTextureLength_MAN > 0)
            {
                FileStream fileStream1 = new FileStream(Core.path_TempUnpackMod + "/MAN_TGX_2016.png", FileMode.Create);
                BinaryWriter binWriter1 = new BinaryWriter(fileStream1);
                binWriter1.Write(bytes_MAN_TGX_2016);
                binWriter1.Close();
                fileStream1.Close();
            }
            if (totalTextureLength_Scania > 0)
            {
                FileStream fileStream2 = new FileStream(Core.path_TempUnpackMod + "/Scania_R_2013.png", FileMode.Create);
                BinaryWriter binWriter2 = new BinaryWriter(fileStream2);
                binWriter2.Write(bytes_Scania_R_2013);
                binWriter2.Close();
                fileStream2.Close();
            }
            if (totalTextureLength_Super > 0)
            {
                FileStream fileStream3 = new FileStream(Core.path_TempUnpackMod + "/Superstructure-01.png", FileMode.Create);
                BinaryWriter binWriter3 = new BinaryWriter(fileStream3);
                binWriter3.Write(bytes_Superstructure);
                binWriter3.Close();
                fileStream3.Close();
            }
            #endregion
        }

        /// <summary>
        /// Returns the first index whose trimmed name equals the trimmed currentRepaintName, or -1
        /// if none does; right after selecting "default" it gives 0. The index can shift when
        /// updateRepaintList rebuilds the list while the name stays the same.
        /// </summary>
        public static int getCurrentRepaintIndex()
        {
            int count = listRepaintContent.Count;
            for (int i = 0; i < count; i++)
            {
                RepaintContent tempRepaintContent = listRepaintContent[i];
                if (tempRepaintContent.name.Trim() == currentRepaintName.Trim())
                    return i;
            }

            return -1;
        }
    }

}

/*
 * Saves and restores screen and Unity quality settings in a plain text file under the game's data
 * folder. The file is a list of pairs: a line with a key name, then a line with its value.
 * saveFile writes every pair from the live Screen, Application and QualitySettings values, and
 * loadFile reads the pairs back and applies them. loadFile applies quality settings as each key is
 * read, but it collects the screen values and applies them once after the whole file is read.
 */
using UnityEngine.UI;
using UnityEngine;
using VacuumShaders.AnisotropicGlassShader;
using Rewired.UI.ControlMapper;
using UnityEngine.SceneManagement;
using System.IO;
using Rewired;

namespace GameHelper
{
    public static class OptionsFile
    {
        /// <summary>
        /// Does nothing if the file is missing. Any line that is not a known key is skipped, so
        /// unknown or blank lines are ignored. If a key appears twice, the later value is the one
        /// that stays.
        /// </summary>
        public static void loadFile()
        {
            // This path must match the one in saveFile.
            string fileName = Application.dataPath + @"\@OtherData\optionFile.txt";

            if (File.Exists(fileName))
            {
                // The reader is closed only after the read loop and the resolution change.
                StreamReader optionFile = new StreamReader(fileName);
                bool   closeFile = false;
                // These start from the current screen state, so keys missing from the file leave
                // width, height, fullscreen and refresh unchanged in the SetResolution call below.
                int    Graphics_ScreenWidth = Screen.width;
                int    Graphics_ScreenHeight = Screen.height;
                bool   Graphics_Fullscreen = Screen.fullScreen;
                int    Graphics_ScreenRefresh = Application.targetFrameRate;
                // With no level key in the file, the current level is kept.
                int    QualitySettings_Level = 0;
                // These hold the raw text of the enum-valued keys. They are compared to enum
                // member names as saveFile writes them with ToString.
                string QualitySettings_AnisotropicTextures = string.Empty;
                string QualitySettings_ShadowProjection = string.Empty;
                string QualitySettings_BlendWeights = string.Empty;
                // Each pass reads one line. When that line matches a key, the key's block reads
                // the next line as its value, so key and value lines are used up in pairs.
                while (!closeFile)
                {
                    string thisLine = optionFile.ReadLine();
                    if (thisLine != null)
                    {
                        if (thisLine == "Graphics_ScreenWidth")
                        {
                            Graphics_ScreenWidth = int.Parse(optionFile.ReadLine());
                        }

                        if (thisLine == "Graphics_ScreenHeight")
                        {
                            Graphics_ScreenHeight = int.Parse(optionFile.ReadLine());
                        }

                        if (thisLine == "Graphics_ScreenRefresh")
                        {
                            Graphics_ScreenRefresh = int.Parse(optionFile.ReadLine());
                        }

                        if (thisLine == "Graphics_Fullscreen")
                        {
                            Graphics_Fullscreen = bool.Parse(optionFile.ReadLine());
                        }

                        if (thisLine == "QualitySettings_Level")
                        {
                            // The value is clamped to a valid index. For example, with six quality
                            // names the range is 0 to 5, so a stored 9 becomes 5 and a stored -1
                            // becomes 0.
                            QualitySettings_Level = Mathf.Clamp(int.Parse(optionFile.ReadLine()), 0, QualitySettings.names.Length - 1);
                            // Setting a level replaces the individual quality settings with that
                            // level's preset. saveFile writes this key before the individual
                            // settings, so the overrides that follow are applied on top of the
                            // preset.
                            QualitySettings.SetQualityLevel(QualitySettings_Level);
                            // Spins until Unity reports the new level as current, before later
                            // keys are applied.
                            while (QualitySettings.GetQualityLevel() != QualitySettings_Level)
                            {
                                continue;
                            }
                        }

                        if (thisLine == "QualitySettings_PixelLightCount")
                        {
                            QualitySettings.pixelLightCount = int.Parse(optionFile.ReadLine());
                        }

                        if (thisLine == "QualitySettings_TextureQuality")
                        {
                            // The value is used directly as the texture mip limit, and 0 means
                            // full-resolution textures.
                            QualitySettings.masterTextureLimit = int.Parse(optionFile.ReadLine());
                        }

                        if (thisLine == "QualitySettings_AnisotropicTextures")
                        {
                            QualitySettings_AnisotropicTextures = optionFile.ReadLine();
                            // A value that matches none of the three names leaves the current
                            // anisotropic filtering unchanged.
                            if (QualitySettings_AnisotropicTextures == "Disable")
                            {
                                QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
                            }
                            if (QualitySettings_AnisotropicTextures == "Enable")
                            {
                                QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;
                            }
                            if (QualitySettings_AnisotropicTextures == "ForceEnable")
                            {
                                QualitySettings.anisotropicFiltering = AnisotropicFiltering.ForceEnable;
                            }
                        }

                        if (thisLine == "QualitySettings_Antialiasing")
                        {
                            QualitySettings.antiAliasing = int.Parse(optionFile.ReadLine());
                        }

                        if (thisLine == "QualitySettings_ShadowProjection")
                        {
                            QualitySettings_ShadowProjection = optionFile.ReadLine();
                            // Only CloseFit and StableFit are recognised, and any other text
                            // leaves shadow projection as it is.
                            if (QualitySettings_ShadowProjection == "CloseFit")
                            {
                                QualitySettings.shadowProjection = ShadowProjection.CloseFit;
                            }
                            if (QualitySettings_ShadowProjection == "StableFit")
                            {
                                QualitySettings.shadowProjection = ShadowProjection.StableFit;
                            }
                        }

                        if (thisLine == "QualitySettings_ShadowCascades")
                        {
                            QualitySettings.shadowCascades = int.Parse(optionFile.ReadLine());
                        }

                        if (thisLine == "QualitySettings_ShadowDistance")
                        {
                            QualitySettings.shadowDistance = float.Parse(optionFile.ReadLine());
                        }

                        if (thisLine == "QualitySettings_BlendWeights")
                        {
                            QualitySettings_BlendWeights = optionFile.ReadLine();
                            // The names must match the BlendWeights member names exactly, because
                            // they are compared as strings.
                            if (QualitySettings_BlendWeights == "OneBone")
                            {
                                QualitySettings.blendWeights = BlendWeights.OneBone;
                            }
                            if (QualitySettings_BlendWeights == "TwoBones")
                            {
                                QualitySettings.blendWeights = BlendWeights.TwoBones;
                            }
                            if (QualitySettings_BlendWeights == "FourBones")
                            {
                                QualitySettings.blendWeights = BlendWeights.FourBones;
                            }
                        }

                        if (thisLine == "QualitySettings_VSyncCount")
                        {
                            QualitySettings.vSyncCount = int.Parse(optionFile.ReadLine());
                        }

                        if (thisLine == "QualitySettings_LODBias")
                        {
                            QualitySettings.lodBias = float.Parse(optionFile.ReadLine());
                        }
                    }
                    else
                    {
                        // ReadLine returns null at end of stream, and that ends the loop.
                        closeFile = true;
                    }
                }
                // The stored refresh value, written from Application.targetFrameRate, is passed as
                // the preferred refresh rate.
                Screen.SetResolution(Graphics_ScreenWidth, Graphics_ScreenHeight, Graphics_Fullscreen, Graphics_ScreenRefresh);
                optionFile.Close();
            }
        }

        /// <summary>
        /// Writes one pair for each key that loadFile recognises. Quality values are read from the
        /// current QualitySettings, so the file records whatever level and overrides are active.
        /// </summary>
        public static void saveFile()
        {
            string fileName = Application.dataPath + @"\@OtherData\optionFile.txt";
            // CreateText replaces any existing file, so the whole option set is rewritten every
            // time.
            StreamWriter optionFile = File.CreateText(fileName);

            //Graphics
            optionFile.WriteLine("Graphics_ScreenWidth");
            optionFile.WriteLine(Screen.width);
            optionFile.WriteLine("Graphics_ScreenHeight");
            optionFile.WriteLine(Screen.height);
            optionFile.WriteLine("Graphics_ScreenRefresh");
            optionFile.WriteLine(Application.targetFrameRate);
            optionFile.WriteLine("Graphics_Fullscreen");
            // A bool is written as True or False, which bool.Parse in loadFile accepts.
            optionFile.WriteLine(Screen.fullScreen);
            //Quality Settings
            optionFile.WriteLine("QualitySettings_Level");
            // The level is written before the individual quality keys, so that loadFile sets the
            // preset first and the overrides after it.
            optionFile.WriteLine(QualitySettings.GetQualityLevel());
            optionFile.WriteLine("QualitySettings_PixelLightCount");
            optionFile.WriteLine(QualitySettings.pixelLightCount);
            optionFile.WriteLine("QualitySettings_TextureQuality");
            optionFile.WriteLine(QualitySettings.masterTextureLimit);
            optionFile.WriteLine("QualitySettings_AnisotropicTextures");
            // Enum values are written as their member names, which are the strings loadFile
            // compares against.
            optionFile.WriteLine(QualitySettings.anisotropicFiltering.ToString());
            optionFile.WriteLine("QualitySettings_Antialiasing");
            optionFile.WriteLine(QualitySettings.antiAliasing);
            optionFile.WriteLine("QualitySettings_ShadowProjection");
            optionFile.WriteLine(QualitySettings.shadowProjection.ToString());
            optionFile.WriteLine("QualitySettings_ShadowCascades");
            optionFile.WriteLine(QualitySettings.shadowCascades);
            optionFile.WriteLine("QualitySettings_ShadowDistance");
            // Floats are written with the writer's default culture formatting, and loadFile parses
            // them with float.Parse, which also uses the current culture.
            optionFile.WriteLine(QualitySettings.shadowDistance);
            optionFile.WriteLine("QualitySettings_BlendWeights");
            optionFile.WriteLine(QualitySettings.blendWeights.ToString());
            optionFile.WriteLine("QualitySettings_VSyncCount");
            optionFile.WriteLine(QualitySettings.vSyncCount.ToString());
            optionFile.WriteLine("QualitySettings_LODBias");
            optionFile.WriteLine(QualitySettings.lodBias);

            // Closing flushes the buffered text to disk. Without it, the file could be left empty
            // or partly written.
            optionFile.Close();
        }
    }
}

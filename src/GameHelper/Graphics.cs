/*
 * Holds global graphics settings and the list of selectable screen resolutions. init must run
 * after InternalConsole.init, because it logs a progress line and later rewrites that same line.
 * It builds the resolution list, applies fixed Unity quality settings directly and fills the
 * public fields with starting values. setCurrentResolutionIndex then maps a width and height to a
 * position in that list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameHelper
{
    public static class Graphics
    {
        /// <summary>
        /// Resolutions narrower than 1280 or lower than 720 are left out of the list even when
        /// Screen reports them.
        /// </summary>
        public const int minResolutionWidth = 1280;
        public const int minResolutionHeight = 720;

        // resolution
        public static List<Resolution> listResolutions;
        /// <summary>
        /// Index into listResolutions. It is 0 when no width and height match, which is also the
        /// value for an empty list.
        /// </summary>
        public static int currentResolutionIndex;

        // quality settings
        public static int reflectionUpdate;
        public static int reflectionQuality;
        public static float brightness;
        public static int grassDensity;

        // unity "quality" settings
        public static int lightDetail;

        // post processing
        public static bool autoExposure;
        public static bool vignette;
        public static bool bloom;

        // terrain render distance --> far clip plane
        public static int farClipPlane;

        // render options
        public static int antiAliasing; // 0 == OFF, 1 == MSAA, 2 == FXAA
        public static bool volumetricLight;
        public static bool ambientOcclusion;

        // Camera Settings
        public static float FOVCamDriver;
        public static float FOVCamCockpit;
        public static float FOVCamOrbit;

        public static void init()
        {
            currentResolutionIndex = 0;
            // The returned index identifies the console line that changeMessage overwrites at the
            // end of init.
            int iMsg = InternalConsole.addMessage("initialize graphics");

            buildResolutionList();

            // init unity standard quality settings
            QualitySettings.anisotropicFiltering = AnisotropicFiltering.ForceEnable;
            // A limit of 2 makes Unity use textures at a quarter of full resolution, with each
            // step halving the size.
            QualitySettings.masterTextureLimit = 2;
            QualitySettings.shadows = ShadowQuality.HardOnly; // HardOnly / All
            QualitySettings.shadowResolution = ShadowResolution.Medium;
            QualitySettings.shadowCascades = 2;
            QualitySettings.shadowDistance = 100;
            QualitySettings.lodBias = 0.8f;

            // With vSyncCount 0, Unity does not wait for vertical sync, so the frame rate is not
            // tied to the display refresh.
            QualitySettings.vSyncCount = 0;

            // quality settings
            reflectionUpdate = 1;
            reflectionQuality = 2; // 0 = low (256), 1 = medium (512), 2 = high (1024) --> square components
            brightness = 0;
            grassDensity = 2;
            lightDetail = 1; // 0 = low, 1 = medium, 2 = high --> http://docs.unity3d.com/Manual/LightingTechniques.html

            // post processing
            autoExposure = false;
            vignette = true;
            bloom = true;

            // performance relevant
            farClipPlane = 1600;

            // render options
            antiAliasing = 1; // 0 == OFF, 1 == MSAA (high), 2 == FXAA Pro (nearly no aliasing at all)
            volumetricLight = true; // true == on
            ambientOcclusion = true; // true == on

            // Camera Settings
            FOVCamDriver = 70;
            FOVCamCockpit = 75;
            FOVCamOrbit = 55;

            InternalConsole.changeMessage(iMsg, "initialize graphics... <color=#35A500FF>done</color>");
        }

        /// <summary>
        /// Rebuilds listResolutions from Screen.resolutions. It keeps entries at or above the
        /// minimum size, tags each with an aspect ratio and marks the last reported entry as
        /// native.
        /// </summary>
        private static void buildResolutionList()
        {
            listResolutions = new List<Resolution>();
            int resCount = Screen.resolutions.Length;
            for (int i = 0; i < resCount; i++)
            {
                AspectRatio currRatio = AspectRatio.Unknown;
                bool isNative = false;
                UnityEngine.Resolution res = Screen.resolutions[i];

                if (res.width < minResolutionWidth || res.height < minResolutionHeight)
                {
                    continue;
                }
                // 16:10
                if (((float)res.width / res.height) > 1.59f && ((float)res.width / res.height) < 1.61f)
                {
                    currRatio = AspectRatio.Widescreen_16_10;
                }
                // 16:9
                if (((float)res.width / res.height) > (16.0f / 9.0f) - 0.01f && ((float)res.width / res.height) < (16.0f / 9.0f) + 0.01f)
                {
                    currRatio = AspectRatio.Widescreen_16_9;
                }
                // 4:3
                if (((float)res.width / res.height) > 1.3233334f && ((float)res.width / res.height) < 1.3433334f)
                {
                    currRatio = AspectRatio.Normal_4_3;
                }
                // 5:4
                if (((float)res.width / res.height) > 1.24f && ((float)res.width / res.height) < 1.26f)
                {
                    currRatio = AspectRatio.Normal_5_4;
                }
                // Only the last entry of Screen.resolutions is marked native. If that entry was
                // skipped for being too small, or dropped as a duplicate, no entry in the list is
                // native.
                if (i == resCount - 1)
                {
                    isNative = true;
                }
                // add resolution if entry with same width, height and refreshrate is not in the list already
                if (!resolutionAlreadyExists(res.width, res.height, res.refreshRate))
                {
                    // Resolution here is a type with a five-argument constructor, distinct from
                    // the UnityEngine.Resolution read from Screen.
                    listResolutions.Add(new Resolution(res.width, res.height, res.refreshRate, isNative, currRatio));
                }
            }
        }

        /// <summary>
        /// A linear scan over width, height and refresh rate, so building the list takes time
        /// quadratic in the number of reported resolutions.
        /// </summary>
        private static bool resolutionAlreadyExists(int width, int height, int refreshRate)
        {
            bool foundRes = false;
            int resCount = listResolutions.Count;
            for (int i = 0; i < resCount; i++)
            {
                if (listResolutions[i].width == width)
                {
                    if (listResolutions[i].height == height)
                    {
                        if (listResolutions[i].refreshRate == refreshRate)
                        {
                            foundRes = true;
                            break;
                        }
                    }
                }
            }
            return foundRes;
        }

        /// <summary>
        /// Compares width and height only and ignores refresh rate. With 1920x1080 listed at 60 and
        /// 144 Hz, the first of them in list order is chosen.
        /// </summary>
        public static void setCurrentResolutionIndex(int width, int height)
        {
            int resCount = listResolutions.Count;
            for (int i = 0; i < resCount; i++)
            {
                if (listResolutions[i].width == width)
                {
                    if (listResolutions[i].height == height)
                    {
                        currentResolutionIndex = i;
                        return;
                    }
                }
            }
            // if no matching resolution was found, set it to 0 --> which should be minimum
            currentResolutionIndex = 0;
        }
    }
}

/*
 * Holds the data for one Steam workshop entry with no logic of its own: text, preview link,
 * subscription and install flags, creation time, its UI objects and Steamworks file id.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Steamworks;

public class AvailableWorkshopItem
{
    public string title;
    public string desc;
    public string previewURL;
    public bool isSubscribed;
    public bool needsUpdate;
    public bool isInstalled;
    public uint creationTime;
    public DateTime creationTimeDT;
    public GameObject subscribeButton;
    public GameObject unsubscribeButton;
    public GameObject downloadButton;
    public RawImage rawImagePreview;
    public PublishedFileId_t publishedFileId_t;
}

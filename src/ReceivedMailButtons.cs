/*
 * Plain data holder that groups Unity UI Image, Text and GameObject references with two integer
 * fields; it has no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReceivedMailButtons
{
    public Image btn_ReceivedMail_Image;
    public Text btn_ReceivedMail_Text;
    public Text text_ReceivedMail_SenderName;
    public Text text_ReceivedMail_Subject;

    public GameObject mailState_Read;
    public GameObject mailState_Unread;
    public Image mail_activeBG;

    public int buttonIndex;
    public int mailID;
}

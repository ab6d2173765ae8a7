/*
 * Fills a company sign's player name, company name and logo from Base.Profiles, but only when the
 * profile's headquarter id equals this sign's headquarterID; other signs are blanked and their
 * logo hidden. It refreshes in Start and again whenever CompanySignCallbackHelper raises
 * OnCompanyNameChanged.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

public class Script_CompanySign_NamesAndLogo : MonoBehaviour
{
	public int headquarterID;
	public Text text_PlayerName;
	public Text text_CompanyName;
	public RawImage tex_CompanyLogo;
	
	void Awake()
	{
		// Subscribing in Awake means a startCallback fired between Awake and Start already
		// triggers setData.
		CompanySignCallbackHelper.OnCompanyNameChanged += new delegate_OnCompanyNameChanged(OnCompanyNameChanged);
	}

	// Use this for initialization
	void Start()
	{
		setData();
	}
	
	// Update is called once per frame
	void Update()
	{
		
	}
	
	public void OnCompanyNameChanged()
	{
		setData();
	}
	
	private void setData()
	{
		// Does nothing while Base.Profiles is null, leaving the texts as they are.
		if(Base.Profiles != null)
		{
			if(text_PlayerName != null)
			{
				if(Base.Profiles.headquarter != null && Base.Profiles.headquarter.id == headquarterID)
				{
					// Shows the first driver's name, so listDrivers needs at least one entry here.
					text_PlayerName.text = Base.Profiles.listDrivers[0].name;
				}
				else
				{
					text_PlayerName.text = string.Empty;
				}
			}
			
			if(text_CompanyName != null)
			{
				if(Base.Profiles.headquarter != null && Base.Profiles.headquarter.id == headquarterID)
				{
					text_CompanyName.text = Base.Profiles.CompanyName;
				}
				else
				{
					text_CompanyName.text = string.Empty;
				}
			}
			
			if(tex_CompanyLogo != null)
			{
				// Read before the match check but used only for the matching headquarter; it must
				// be a valid index into Base.script_Main.Companyimages.
				int index = Base.Profiles.CompanyImageIndex;
				if(Base.Profiles.headquarter != null && Base.Profiles.headquarter.id == headquarterID)
				{
					tex_CompanyLogo.texture = Base.script_Main.Companyimages[index];
					tex_CompanyLogo.gameObject.SetActive(true);
				}
				else
				{
					tex_CompanyLogo.texture = null;
					tex_CompanyLogo.gameObject.SetActive(false);
				}
			}
		}
	}
}

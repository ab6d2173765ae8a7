/*
 * Spins the model at 20 degrees per second around Y. When a Player-tagged collider enters, it adds
 * MoneyToEarn to the capital, refreshes the capital text and destroys itself, so it pays only
 * once.
 */
using UnityEngine;
using GameHelper;

public class Script_WarenBringenUndAbladen : MonoBehaviour
{
	public int MoneyToEarn;

	public GameObject modelWarenannahme;

	private Transform theTrans;

	private void Start()
	{
		if (modelWarenannahme != null)
		{
			theTrans = modelWarenannahme.transform;
		}
	}

	private void Update()
	{
		if (modelWarenannahme != null)
		{
			theTrans.Rotate(0f, 20f * Time.deltaTime, 0f);
		}
	}

	private void OnTriggerEnter(Collider theCollider)
	{
		if (theCollider.gameObject.tag == "Player")
		{
			Base.Profiles.Capital += MoneyToEarn;
			Base.script_Menu_Ingame.Text_Capital_Value.text = Base.Profiles.Capital.ToString();
			Object.Destroy(base.gameObject);
		}
	}
}

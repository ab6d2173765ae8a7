/*
 * Builds a delivery offer for one good between two companies. The constructor stores both
 * endpoints and the good, then runs calculateCompletePrice, which fills distance, a random item
 * count, the price and the reputation.
 */
using UnityEngine;
using System;

namespace GameHelper.Economy
{
public class AvailableAssignment {
	public Company		startCompany;
	public Company		endCompany;
	public Good			good;
	public int			itemCount;
	public bool			isRightClick;
	public float		completePrice;
	public float		reputation;
	public float		distance;
	
	// constructor
	public AvailableAssignment(Company startCompany, Company endCompany, Good good, bool isRightClick ) {
		this.startCompany = startCompany;
		this.endCompany = endCompany;
		this.good = good;
		this.isRightClick = isRightClick;
		calculateCompletePrice();
	}

	/// <summary>
	/// Each call rolls a new item count, so calling it again can change price and reputation.
	/// Example: start quad (0,0) pos (100,0) and end quad (1,0) pos (100,0) give x 100 and 1300, so
	/// distance is 1200*10 = 12000. With price 2 and 5 items the price is 2*12*5 = 120 and the
	/// reputation is 12.
	/// </summary>
	public void calculateCompletePrice() {
		float xS = startCompany.quadX * 1200f + startCompany.posX;
		float zS = startCompany.quadZ * 1200f + startCompany.posZ;
		Vector3 startPos = new Vector3(xS, 0, zS);

		float xE = endCompany.quadX * 1200f + endCompany.posX;
		float zE = endCompany.quadZ * 1200f + endCompany.posZ;
		Vector3 endPos = new Vector3(xE, 0, zE);

		float factorFromCompanies = 10f;
		distance = Vector3.Magnitude( startPos - endPos ) * factorFromCompanies;

		// The integer overload of Random.Range excludes its maximum, so the count runs from
		// minItemCount to maxItemCount minus one. Equal bounds return the minimum.
		itemCount = UnityEngine.Random.Range( good.minItemCount, good.maxItemCount );
		completePrice = (int) ( good.price * ( distance / 1000 ) * itemCount );
		reputation = (int) ( completePrice *0.1f );
	}
}
}

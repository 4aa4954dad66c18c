/*
 * Forwards the food shop's actions to one of five category components, picked by the shared
 * Market.foodOrder value. Start finds each category by its scene object name and calls Init, so
 * these references must be set before any other method here runs. The five public methods then
 * pass the call to the matching category, and a foodOrder outside 1 to 5 makes them do nothing.
 * The category Show methods read the bonus arrays through Market.food, each at its own index
 * offset.
 */
using UnityEngine;

public class Food : MonoBehaviour {
	
	//classs
	Market_Fruits fruits;
	Market_Veggies veggies;
	Market_Candies candies;
	Market_Drinks drinks;
	Market_Meals meals;
	
	//life bonus
	public int[] lifeBonus;

	//food bonus
	public int[] foodBonus;

	//joy bonus
	public int[] joyBonus;

	//energy bonus
	public int[] energyBonus;

	
	//start
	void Start () {

		// GameObject.Find gives null when no object has this name, and GetComponent on null then
		// throws, so the scene must contain all five selection objects.
		fruits = GameObject.Find("Selection - fruits").GetComponent<Market_Fruits>();
		veggies = GameObject.Find("Selection - veggies").GetComponent<Market_Veggies>();
		candies = GameObject.Find("Selection - candies").GetComponent<Market_Candies>();
		drinks = GameObject.Find("Selection - drinks").GetComponent<Market_Drinks>();
		meals = GameObject.Find("Selection - meals").GetComponent<Market_Meals>();

		Init();
	}

	//init
	public void Init(){
		// Each category Init records its item count and deactivates its current item; Market.Init
		// calls this again before a category's first Show.
		fruits.Init();
		meals.Init();
		candies.Init();
		veggies.Init();
		drinks.Init ();
	}

	//unlock level
	public void UnlockLevel(){
		// Every dispatcher here uses the same mapping: 1 meals, 2 fruits, 3 candies, 4 veggies, 5
		// drinks, which are the values Market's category buttons assign.
		switch (Market.foodOrder){
		
		//meals
		case 1:
			meals.LevelUnlock();
			break;
		
		//fruits
		case 2:
			fruits.LevelUnlock();
			break;
		
		//candies
		case 3:
			candies.LevelUnlock();
			break;
		
		//veggies
		case 4:
			veggies.LevelUnlock();
			break;
		
		//drinks
		case 5:
			drinks.LevelUnlock();
			break;
		
		}

	}

	//switch
	public void Show(){
		switch (Market.foodOrder){
			
		//meals
		case 1:
			meals.Show();
			break;
			
		//fruits
		case 2:
			fruits.Show();
			break;
			
		//candies
		case 3:
			candies.Show();
			break;
			
		//veggies
		case 4:
			veggies.Show();
			break;
			
		//drinks
		case 5:
			drinks.Show();
			break;
			
		}
	
	}

	//switch
	public void Buy(){
		switch (Market.foodOrder){
			
		//meals
		case 1:
			meals.Buy();
			break;
			
		//fruits
		case 2:
			fruits.Buy();
			break;
			
		//candies
		case 3:
			candies.Buy();
			break;
			
		//veggies
		case 4:
			veggies.Buy();
			break;
			
		//drinks
		case 5:
			drinks.Buy();
			break;
			
		}
		
	}
	
	//switch
	public void NextElement(){
		switch (Market.foodOrder){
			
		//meals
		case 1:
			meals.Next();
			break;
			
		//fruits
		case 2:
			fruits.Next();
			break;
			
		//candies
		case 3:
			candies.Next();
			break;
			
		//veggies
		case 4:
			veggies.Next();
			break;
			
		//drinks
		case 5:
			drinks.Next();
			break;
			
		}
		
	}
	
	//switch
	public void PreviousElement(){
		switch (Market.foodOrder){
			
		//meals
		case 1:
			meals.Previous();
			break;
			
		//fruits
		case 2:
			fruits.Previous();
			break;
			
		//candies
		case 3:
			candies.Previous();
			break;
			
		//veggies
		case 4:
			veggies.Previous();
			break;
			
		//drinks
		case 5:
			drinks.Previous();
			break;
			
		}
		
	}


}

/*
 * Tracks a per-dog level and progress counter in PlayerPrefs keyed by Loader.dogs. Start restores
 * the level label, Grow scale and head scales, then calls BarLevel every five seconds to raise the
 * stored counter and fill the progress sprite. Update levels up once the last read counter passes
 * the next levelStep threshold.
 */
using UnityEngine;
using System.Xml.Schema;

public class Level_Manager : MonoBehaviour
{	
	private UISprite levelProgress;
	private UILabel level;
	private UILabel levelNew;
	private int levelNow;
	private int levelMax;
	internal int ActualLevel;
	
	/// <summary>
	/// Counter thresholds per level; levelMax is its length and no level-up happens at or beyond
	/// it.
	/// </summary>
	public int[] levelStep;
	
	public Transform[] head;
	private Transform grow;
	
	void Start()
	{
		levelProgress = GameObject.Find("Sprite - Level").GetComponent<UISprite>();
		level = GameObject.Find("Label - level").GetComponent<UILabel>();
		grow = GameObject.Find("Grow").GetComponent<Transform>();
		
		
		levelMax = levelStep.Length;
		level.text = PlayerPrefs.GetInt("Level" + Loader.dogs).ToString();
		ActualLevel = int.Parse(this.level.text);
		
		this.grow.localScale = new Vector2(PlayerPrefs.GetFloat("Grow" + Loader.dogs), PlayerPrefs.GetFloat("Grow" + Loader.dogs));
		
		for(int i = 0; i < this.head.Length; i++)
		{
			// Heads shrink 0.0015 per level, e.g. level 10 gives 0.985.
			this.head[i].localScale = new Vector2(1.0f - 0.0015f * ActualLevel, 1.0f - 0.0015f * ActualLevel);
		}
		
		InvokeRepeating("BarLevel" ,0f, 5f);
	}
	
	
    void Update()
	{
		if(Loader.besoins.joyUp == 0 && ActualLevel < levelMax && levelNow > levelStep[ActualLevel])
		{
			this.level.text = (ActualLevel+1).ToString();
			PlayerPrefs.SetInt("Level" + Loader.dogs, ActualLevel + 1);
			ActualLevel++;
			
			Loader.Level();
			
			Loader.audioPlus.clip = Loader.son.levelUp;
			Loader.audioPlus.Play();
			
			levelNew = GameObject.Find("Label - level New").GetComponent<UILabel>();
			levelNew.text = ActualLevel.ToString();
			
			
			// Grow gains 0.5/levelMax per level, so 0.5 in total across every level.
			this.grow.localScale = new Vector2(this.grow.localScale.x + 0.5f/levelMax, this.grow.localScale.y + 0.5f/levelMax);
			
			for(int i = 0; i < this.head.Length; i++)
			{
				this.head[i].localScale = new Vector2(1.0f - 0.0015f * ActualLevel, 1.0f - 0.0015f * ActualLevel);
			}
			
			
			PlayerPrefs.SetFloat("Grow" + Loader.dogs, this.grow.localScale.x);
		}
	}
	
	void BarLevel()
	{
		// levelNow keeps the value read before this increment, one behind the stored counter.
		levelNow = PlayerPrefs.GetInt("BarLevel" + Loader.dogs);
		
		PlayerPrefs.SetInt("BarLevel" + Loader.dogs, levelNow+1);
		
		if(ActualLevel < levelMax)
		{
			// Fill is progress within the current band, e.g. steps 100 and 250 with counter 175
			// give 75 / 150 = 0.5.
			levelProgress.fillAmount = (float)Mathf.Abs(levelNow - levelStep[ActualLevel-1])/(float)(levelStep[ActualLevel] - levelStep[ActualLevel-1]);
		}
	}
}

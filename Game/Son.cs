using UnityEngine;

/// <summary>
/// The game's sound clips, set in the inspector; Loader.son gives the scripts access to them.
/// </summary>
public class Son : MonoBehaviour
{
	public AudioClip music;
	public AudioClip musicGame;
	public AudioClip musicMarket;
	public AudioClip musicSleep;
	public AudioClip levelUp;
	public AudioClip needCoins;
	public AudioClip poo;
	public AudioClip buy;
	public AudioClip gift;
	public AudioClip eat;
	public AudioClip potion;
	public AudioClip potionBaby;
	public AudioClip dailyGift;
	public AudioClip bubble;
	public AudioClip bonus;
	public AudioClip malus;
	public AudioClip gameOver;
	public AudioClip gameOverFlap;
	public AudioClip point;
	public AudioClip ninja;
	public AudioClip sleep;
	public AudioClip sad;
	public AudioClip hungry;
	public AudioClip anim01;
	public AudioClip anim02;
	public AudioClip anim03;
	public AudioClip anim04;
}

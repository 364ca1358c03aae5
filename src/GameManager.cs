using UnityEngine;

/// <summary>
/// The game's score, which tombol clears before a level loads and setWaktu checks when time runs out.
/// </summary>
public class GameManager : MonoBehaviour
{
	public static int score;
}

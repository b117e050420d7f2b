/*
 * One score-board row's parts, each filled by Scenes.Make with a named child.
 */
using UnityEngine;
using UnityEngine.UI;

public class FBMenuSlot : MonoBehaviour
{
	public Text position;
	public RawImage avatar;
	public Text playerName;
	public Text score;
	public GameObject inviteButton;
}

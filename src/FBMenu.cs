/*
 * Shows a connection state and the top scores of the current level on a leaderboard panel. The
 * slots show the scores returned by RequestsServer, and the panel turns itself off as soon as it
 * is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class FBMenu : MonoBehaviour
{
	public FBMenuSlot[] slots;

	public Text defaultScore;

	public GameObject[] stateObjects;

	public void Connect()
	{
	}

	public void Invite()
	{
	}

	public void Start()
	{
	}

	public void OnEnable()
	{
		base.gameObject.SetActive(false);
	}

	public void OnDestroy()
	{
	}

	private void OnFBChangeState(RequestsServer.STATE state)
	{
		// Each state turns on just its matching object; a state other than these three leaves all
		// three hidden.
		this.stateObjects[0].SetActive(state == RequestsServer.STATE.OFFLINE);
		this.stateObjects[1].SetActive(state == RequestsServer.STATE.CONNECTING);
		this.stateObjects[2].SetActive(state == RequestsServer.STATE.ONLINE);
		// The player's own saved points for the current location and level, shown apart from the
		// slots.
		this.defaultScore.text = MelriRo_Progress.GetLevelPoints(GameLogic.locationNumber, GameLogic.levelNumber).ToString();
		RequestsServer.ScoreItem[] scores = Singleton<RequestsServer>.Instance.GetScores(GameLogic.locationNumber, GameLogic.levelNumber);
		// Always updates four slots, whatever the length of scores; a missing or null entry hides
		// that slot's fields.
		for (int i = 0; i < 4; i++)
		{
			if (i < scores.Length && scores[i] != null)
			{
				this.slots[i].position.gameObject.SetActive(true);
				this.slots[i].position.text = scores[i].place.ToString();
				this.slots[i].avatar.gameObject.SetActive(true);
				this.slots[i].avatar.texture = scores[i].avatar;
				this.slots[i].playerName.gameObject.SetActive(true);
				this.slots[i].playerName.text = scores[i].name;
				this.slots[i].score.gameObject.SetActive(true);
				this.slots[i].score.text = scores[i].score.ToString();
				// Slot 0's invite button is never changed here; in slots 1 to 3 it is shown only
				// when the slot has no score.
				if (i > 0)
				{
					this.slots[i].inviteButton.SetActive(false);
				}
			}
			else
			{
				this.slots[i].position.gameObject.SetActive(false);
				this.slots[i].avatar.gameObject.SetActive(false);
				this.slots[i].playerName.gameObject.SetActive(false);
				this.slots[i].score.gameObject.SetActive(false);
				if (i > 0)
				{
					this.slots[i].inviteButton.SetActive(true);
				}
			}
		}
	}
}

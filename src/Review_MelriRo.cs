/*
 * Saves a step counter that walks through the configured review level numbers; MustShow moves it
 * forward on a match, and ReviewCallback sets it to 0 after opening the link, so MustShow then
 * always returns false.
 */
using UnityEngine;
public static class Review_MelriRo
{
  static string _KEY_REVIEW = "MelriRo_Reviw";
  private static int _step
  {
    get
    {
      return PlayerPrefs.GetInt(_KEY_REVIEW, 1);
    }
    set
    {
      PlayerPrefs.SetInt(_KEY_REVIEW, value);
      PlayerPrefs.Save();
    }
  }
  //get index = _step - 1
  //comply index must to be < length_of_array
  public static bool MustShow(int number)
  {
    if (string.IsNullOrEmpty(MelriRo_Platform.review_link))
      return false;
    int index = _step - 1;
    if (index >= 0 && index < MelriRo_Platform.review_level_numbers.Length)
    {
      // Checks only from the saved index onward, against number + 1; e.g. numbers {3, 6}, step 1,
      // number 2 matches i = 0, step becomes 2, and only 6 is checked next.
      for (int i = index; i < MelriRo_Platform.review_level_numbers.Length; i++)
      {
        if (number + 1 == MelriRo_Platform.review_level_numbers[i])
        {
          _step = i + 2;
          return true;
        }
      }
    }
    return false;
  }
  public static void Leave(int number = 0)
  {
    Debug.Log("Review_MelriRo " + number);
  }
  public static void ReviewCallback(int index)
  {
    Debug.Log("Review_MelriRo ClickedButtonAtIndex " + index);
    if (index == 1)
    {
      Application.OpenURL(MelriRo_Platform.review_link);
      _step = 0;
    }
  }
}

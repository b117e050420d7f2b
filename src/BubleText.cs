/*
 * Speech bubble that pops in, holds, then pops out over a set lifetime and destroys itself. Create
 * spawns one from an indexed prefab at zero scale under the enemies' transform. Update turns
 * elapsed time into scale, and Hide skips ahead to the pop-out.
 */
using UnityEngine;
using UnityEngine.UI;

public class BubleText : MonoBehaviour {
    public static BubleText Create(Vector3 position, int index, float time = 2.5f) {
        var res = Instantiate(Prefabs.bubleTexts[index]) as BubleText;
        res._maxTime = time;
        res.transform.localScale = Vector3.zero;
        position.z = -8.1f;
        res.transform.parent = Enemies.GetTransform();
        res.transform.position = position;

        string s = res.gameObject.FindGameObject("Text").GetComponent<Text>().text;
        string t = s;
        // Later matches override earlier ones, and text matching none of the five phrases is kept.
        if (s.Contains("Attack! Attack!")) t = "攻击！攻击！";
        if (s.Contains("Come to me!")) t = "过来啊！";
        if (s.Contains("Smash them all!")) t = "把他们全部粉碎！";
        if (s.Contains("Houston, Houston.")) t = "不好，我们有麻烦了！";
        if (s.Contains("Reloading!")) t = "重填弹药！";
        res.gameObject.FindGameObject("Text").GetComponent<Text>().text = t;

        return res;
    }

    private float _maxTime;
    private float _time;

    void Update() {
        float scale = 0.0f;

        _time += Time.deltaTime;

        if (_time > _maxTime)
            Destroy(gameObject);
        else if (_time > _maxTime - 0.3f) {
            scale = _maxTime - _time;
            scale = 1.3f * scale / 0.3f - 1.0f;
            scale = (1.0f - scale * scale) / 0.91f;
        }
        else if (_time > 0.3f) {
            scale = 1.0f;
            transform.localScale = Vector3.one * CONST.CHARACTER_SIZE_MULTIPLIER * 0.0075f;
        }
        else {
            scale = _time;
            // At _time 0, s is -1 and scale is 0. Near 0.23s the scale peaks at 1/0.91 ≈ 1.1, and
            // at 0.3s it reaches (1-0.09)/0.91 = 1, so the bubble overshoots, then settles.
            // Pop-out runs this curve on the remaining time.
            scale = 1.3f * scale / 0.3f - 1.0f;
            scale = (1.0f - scale * scale) / 0.91f;
        }

        transform.localScale = Vector3.one * CONST.CHARACTER_SIZE_MULTIPLIER * 0.0075f * scale;
    }

    public void Hide() {
        Debug.Log("BubleText Hide");
    
        // Max stops an already shrinking bubble from restarting its pop-out.
        _time = Mathf.Max(_maxTime - 0.3f, _time);
    }
}

// Small working replacement for the NGUI widgets the scripts use: UILabel, UISprite (and its sliced
// kind), UIAtlas, UIRoot and TweenPosition.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
	public Color color = Color.white;
}

public class UIAtlas : MonoBehaviour
{
}

public class UISprite : MonoBehaviour
{
	public enum Type { Simple, Sliced, Tiled }

	public string spriteName = "";
	public Color color = Color.white;
	public UIAtlas atlas;

	public virtual Type type { get { return Type.Simple; } }
}

public class UISlicedSprite : UISprite
{
	public override Type type { get { return Type.Sliced; } }
}

public class UIRoot : MonoBehaviour
{
	public enum Scaling { PixelPerfect, FixedSizeOnMobiles }

	public Scaling scalingStyle = Scaling.PixelPerfect;
}

// Moves the object's localPosition to the target over the duration.
public class TweenPosition : MonoBehaviour
{
	Vector3 from, to;
	float duration, elapsed;

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition tween = go.GetComponent<TweenPosition>() ?? go.AddComponent<TweenPosition>();
		tween.from = go.transform.localPosition;
		tween.to = pos;
		tween.duration = duration;
		tween.elapsed = 0f;
		tween.enabled = true;
		if (duration <= 0f) tween.Update();
		return tween;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float t = duration <= 0f ? 1f : System.Math.Min(1f, elapsed / duration);
		transform.localPosition = from + (to - from) * t;
		if (t >= 1f) enabled = false;
	}
}

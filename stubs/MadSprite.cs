// Stand-in for Mad Level Manager's MadSprite: onMouseDown when pressed, onTap when released on it.
using UnityEngine;

namespace MadLevelManager {
	public class MadSprite : MonoBehaviour {
		public event System.Action<MadSprite> onTap, onMouseDown;

		void OnMouseDown() { onMouseDown?.Invoke(this); }

		void OnMouseUp() { onTap?.Invoke(this); }
	}
}

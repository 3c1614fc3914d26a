/*
 * Each LateUpdate fits this object's camera to the screen area between two transforms, as seen by
 * the source camera. It scales the orthographic size by that area's height fraction.
 */
using UnityEngine;

[AddComponentMenu("NGUI/UI/Viewport Camera"), ExecuteInEditMode, RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour
{
    private void LateUpdate()
    {
        if (this.topLeft != null && this.bottomRight != null)
        {
            Vector3 topLeftScreen = this.sourceCamera.WorldToScreenPoint(this.topLeft.position);
            Vector3 bottomRightScreen = this.sourceCamera.WorldToScreenPoint(this.bottomRight.position);
            // The rect is in normalized viewport units, with y taken from the bottom-right corner
            // because screen y grows upward. For example, corners at (100,400) and (300,100) on an
            // 800x600 screen give x 0.125, y 0.167, width 0.25 and height 0.5.
            Rect rect = new Rect(topLeftScreen.x / Screen.width, bottomRightScreen.y / Screen.height, (bottomRightScreen.x - topLeftScreen.x) / Screen.width, (topLeftScreen.y - bottomRightScreen.y) / Screen.height);
            // With the 0.5 height above and fullSize 1, the size becomes 0.5.
            float orthoSize = this.fullSize * rect.height;
            if (rect != this.mCam.rect)
            {
                this.mCam.rect = rect;
            }
            if (this.mCam.orthographicSize != orthoSize)
            {
                this.mCam.orthographicSize = orthoSize;
            }
        }
    }

    private void Start()
    {
        this.mCam = base.camera;
        if (this.sourceCamera == null)
        {
            this.sourceCamera = Camera.main;
        }
    }

    public Camera sourceCamera;

    public Transform topLeft;

    public Transform bottomRight;

    public float fullSize = 1f;

    private Camera mCam;
}

using UnityEngine;

public class RotateShiningBgd : MonoBehaviour
{
    RectTransform rectTransform;
    // angle of rotation
    public int angleShift;

    // Start is called before the first frame update
    void Start()
    {
        rectTransform = GetComponent<RectTransform>();
    }

    // Update is called once per frame
    void Update()
    {
        // Turns angleShift degrees a second, whatever the frame rate.
        rectTransform.Rotate(new Vector3(0, 0, angleShift * Time.deltaTime));
    }
}

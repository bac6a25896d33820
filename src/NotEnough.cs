using UnityEngine;

public class NotEnough : MonoBehaviour
{
    Transform finalPos;

    // Start is called before the first frame update
    void Start()
    {
        // set the final pos
        Vector3 temp = transform.position;
        temp.y -= 100f;
        finalPos = new GameObject().transform;
        finalPos.position = temp;
    }

    // Update is called once per frame
    void Update()
    {
        // Moves a share of the remaining gap each frame, so it slows and never quite arrives.
        transform.position = Vector3.Lerp(transform.position, finalPos.position, 1.5f * Time.deltaTime);
        float distance = Vector3.Distance(finalPos.position, transform.position);
        // Hence hide within 25 units.
        if (distance < 25f) {
            Deactivate();
        }
    }

    void Deactivate() {
        gameObject.SetActive(false);
    }
}

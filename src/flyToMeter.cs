/*
 * Each frame pulls this object toward the meter; within 25 units it snaps back to initPos and
 * disables itself until Activate is called.
 */
using UnityEngine;

public class flyToMeter : MonoBehaviour
{
    public GameObject meter;
    public float speed;
    public Transform initPos;

    void Update()
    {
        // Lerp covers only a fraction of the remaining gap each frame, so the object slows near
        // the meter and needs the distance threshold to finish.
        transform.position = Vector3.Lerp(transform.position, meter.transform.position, speed * Time.deltaTime);
        float distance = Vector3.Distance(meter.transform.position, transform.position);
        if (distance < 25)
        {
            Deactivate();
        }

    }
    void Deactivate()
    {
        transform.position = initPos.position;
        gameObject.SetActive(false);
    }
    public void Activate()
    {
        gameObject.SetActive(true);
    }
}

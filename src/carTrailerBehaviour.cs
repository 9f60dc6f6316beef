using UnityEngine;

public class carTrailerBehaviour : MonoBehaviour
{
    /**
     * Triggers passed from the attached trailer game object
     * to the parent car game object.
     */
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "enemy")
        {
            // Needs the car as parent; a car lacking the handler is ignored.
            this.transform.parent.gameObject.SendMessage("OnTriggerEnter2D", other, SendMessageOptions.DontRequireReceiver);
    	}
    }
}

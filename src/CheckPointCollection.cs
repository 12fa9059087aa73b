using UnityEngine;

public class CheckPointCollection : MonoBehaviour

/*When collecting checkpoint an object is destroyed*/
{
    void OnTriggerEnter(Collider other)
    {
        // Only objects tagged "Player" collect the checkpoint; other colliders leave it.
        if (other.gameObject.tag.Equals("Player"))
        {
            Destroy(gameObject);
        }
    }
}

/*
 * Scrolls this object upward at speed units per second and jumps it back to y -1380 once it passes
 * 1385, so the road loops.
 */
using UnityEngine;    

public class Road : MonoBehaviour {
    private Transform road;
    public int speed;

    void Start()
    {
        road = GetComponent<Transform>();
    }

    void Update()
    {
        road.localPosition = new Vector3(0, road.localPosition.y + Time.deltaTime * speed, 0);

        if (road.localPosition.y > 1385f)
        {
            road.localPosition = new Vector3(0, -1380f , 0);
        }
    }

}

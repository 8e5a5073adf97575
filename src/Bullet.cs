using UnityEngine;

public class Bullet : MonoBehaviour {

	public Transform destination;
	public float speed = 10f;

    private void Update()
    {
		if (destination == null)
		{
				Destroy(gameObject);

				return;
		}
		
		float step = Time.deltaTime * speed;
		
		transform.position = Vector3.MoveTowards(transform.position, destination.position, step);

		// MoveTowards returns the exact target position once the step covers the remaining gap, so
		// equality marks arrival.
		if (transform.position.Equals(destination.position))
		{
			araba car = destination.GetComponent<araba>();

			 // Each hit removes 2 health, so a car starting at 8 falls on the fourth hit; a tank
			 // takes its hit in tank.OnTriggerEnter.
			 if (car != null && car.health > 0)
			 {
			 car.health = car.health - 2;
			 // onDeath counts the kill.
			 if (car.health <= 0)
			 {
			 	car.onDeath();
			 }
			 }
	  Destroy(gameObject);
		}
      
    }
	public void setDestination(Transform v)
	{
		destination = v;
	}
}

/*
 * Every interval seconds, finds the nearest car and the nearest tank and turns toward whichever is
 * closer. If that target is within range, it fires a Bullet at it and plays the impact clip. The
 * four guarded blocks in Update cover exclusive cases, so at most one shot leaves per expiry. The
 * Bullet then moves itself to the target.
 */
using UnityEngine;

public class Tower : MonoBehaviour {

	public Bullet bulletPrefab;
	public float range = 300.0f;
	public float interval = 2.0f;
	private float timeLeft;
	public int buildPrice = 50;
	public AudioClip impact;
	public float rotationSpeed = 2f;


	/// <summary>
	/// Linear scan over every live car; returns null when there are none.
	/// </summary>
	araba findClosestCar() {
		araba closestTarget = null;
		Vector3 position = transform.position;
		araba[] targets =  (araba[])FindObjectsOfType(typeof(araba));
		if (targets != null && targets.Length > 0) {
			closestTarget = targets[0];
			
			// The loop starts at 1 because targets[0] is already the first candidate.
			for (int i=1; i<targets.Length; i++) {
				float distTarget = Vector3.Distance(position, targets[i].transform.position);
				float distClosest = Vector3.Distance(position,closestTarget.transform.position);
				
				// Strict less-than keeps the earlier car on a tie.
				if (distTarget < distClosest) {
					closestTarget = targets[i];
				}
			}
			
			
		}
		return closestTarget;
	}
	
	/// <summary>
	/// Same scan as findClosestCar, for tanks.
	/// </summary>
	tank findClosestTank()
	{
		tank closestTarget = null;
		Vector3 position = transform.position;
		tank[] targets =  (tank[])FindObjectsOfType(typeof(tank));
		if (targets != null && targets.Length > 0) {
			closestTarget = targets[0];
			
			for (int i=1; i<targets.Length; i++) {
				float distTarget = Vector3.Distance(position, targets[i].transform.position);
				float distClosest = Vector3.Distance(position,closestTarget.transform.position);
				
				if (distTarget < distClosest) {
					closestTarget = targets[i];
				}
			}
		}
		return closestTarget;
	}
	
	void Update()
	{

		timeLeft -= Time.deltaTime;
		
		// The timer keeps falling while nothing is in range, so the tower fires on the first frame
		// a target comes within range.
		if (timeLeft <= 0.0)
		{
			araba closestCar = findClosestCar();
			tank closestTank = findClosestTank();

		

			if (closestCar != null)
			if (closestTank == null)
			if (Vector3.Distance(transform.position, closestCar.transform.position) <= range)
			{
			
			transform.LookAt(closestCar.transform);
			
			
			// The bullet starts at the tower's position with no rotation.
			GameObject instBullet = (GameObject)Instantiate(bulletPrefab.gameObject, transform.position, Quaternion.identity);
			atessesi();
			Bullet bulletComponent = instBullet.GetComponent<Bullet>();
			
			bulletComponent.setDestination(closestCar.transform);
			
			timeLeft = interval;
		}


			if (closestCar == null)
	 			if (closestTank != null)
					 if (Vector3.Distance(transform.position, closestTank.transform.position) <= range)
					{
						transform.LookAt(closestTank.transform);
						GameObject  instBullet1 = (GameObject)Instantiate(bulletPrefab.gameObject, transform.position, Quaternion.identity);
						Bullet bulletComponent = instBullet1.GetComponent<Bullet>();
						atessesi();
						bulletComponent.setDestination(closestTank.transform);
						timeLeft = interval;
				}

			// Both exist: the car wins when it is nearer or equally near. Range is checked only on
			// the nearer target; the farther one would be out of range too.
			if (closestCar != null)
					if (closestTank != null)
						if (Vector3.Distance(transform.position, closestCar.transform.position) <= Vector3.Distance(transform.position, closestTank.transform.position))
								if (Vector3.Distance(transform.position, closestCar.transform.position) <= range)
			{
						transform.LookAt(closestCar.transform);
						GameObject instBullet2 = (GameObject)Instantiate(bulletPrefab.gameObject, transform.position, Quaternion.identity);
						Bullet bulletComponent = instBullet2.GetComponent<Bullet>();
						atessesi();
						bulletComponent.setDestination(closestCar.transform);
						timeLeft = interval;
			}
						// The tank is taken only when strictly nearer than the car.
						if (closestCar != null)
							if (closestTank != null)
								if (Vector3.Distance(transform.position, closestCar.transform.position) > Vector3.Distance(transform.position, closestTank.transform.position))
									if (Vector3.Distance(transform.position, closestTank.transform.position) <= range)
			{
						transform.LookAt(closestTank.transform);
						GameObject instBullet3 = (GameObject)Instantiate(bulletPrefab.gameObject, transform.position, Quaternion.identity);
						Bullet bulletComponent = instBullet3.GetComponent<Bullet>();
						atessesi();
						bulletComponent.setDestination(closestTank.transform);
						timeLeft = interval;
			}
		}

	}
	void atessesi()
	{
		// Needs an AudioSource on this object; 100 is the volume scale passed to PlayOneShot.
		audio.PlayOneShot(impact, 100);
	}
}

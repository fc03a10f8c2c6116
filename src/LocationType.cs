/*
 * IVolume returns a position at a LocationType point, defaulting to Ground.
 */
using UnityEngine;

public interface IVolume {
	Vector3 GetPosition (LocationType locationType = LocationType.Ground);
}

public enum LocationType {
    Ground,
    Center,
    Head,
}

using UnityEngine;

namespace PopulationEngine
{
	/// <summary>
	/// The base of the package's scene components.
	/// </summary>
	public class PopulationBase : MonoBehaviour
	{
	}
}

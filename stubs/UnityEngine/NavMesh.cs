// Stand-in for the Unity engine (UnityEngine 4.x API): navigation as holders over a flat, open world. No
// navigation mesh is baked here (it is an engine asset), so every point is taken as walkable: a sample finds the
// point itself and a path runs straight from start to end. An agent moves only when told to (Move, Warp).
namespace UnityEngine
{
	public enum ObstacleAvoidanceType
	{
		LowQualityObstacleAvoidance = 1,
		HighQualityObstacleAvoidance = 4,
	}

	public enum NavMeshPathStatus
	{
		PathComplete = 0,
		PathInvalid = 2,
	}

	public struct NavMeshHit
	{
		public Vector3 position { get; set; }
	}

	public sealed class NavMeshPath
	{
		public Vector3[] corners { get; internal set; } = new Vector3[0];
		public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
	}

	public static class NavMesh
	{
		public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
		{
			hit = new NavMeshHit { position = sourcePosition };
			return true;
		}

		public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
		{
			path.corners = new[] { sourcePosition, targetPosition };
			path.status = NavMeshPathStatus.PathComplete;
			return true;
		}
	}

	/// <summary>Keeps its destination; steers straight at it and moves only by Move and Warp.</summary>
	public sealed class NavMeshAgent : Behaviour
	{
		Vector3 m_Destination;
		bool m_HasPath;

		public float speed { get; set; } = 3.5f;
		public float acceleration { get; set; } = 8f;
		public float stoppingDistance { get; set; }
		public float radius { get; set; } = 0.5f;
		public int avoidancePriority { get; set; } = 50;
		public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
		public Vector3 velocity { get; set; }

		public Vector3 destination
		{
			get { return m_Destination; }
			set { SetDestination(value); }
		}

		public Vector3 steeringTarget
		{
			get { return m_HasPath ? m_Destination : transform.position; }
		}

		public float remainingDistance
		{
			get { return m_HasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; }
		}

		public bool SetDestination(Vector3 target)
		{
			m_Destination = target;
			m_HasPath = true;
			return true;
		}

		public bool Warp(Vector3 newPosition)
		{
			transform.position = newPosition;
			m_HasPath = false;
			return true;
		}

		public void Move(Vector3 offset)
		{
			transform.position += offset;
		}

		public void Stop()
		{
			velocity = Vector3.zero;
		}
	}
}

// Stand-in for the Unity engine (UnityEngine 4.x API): navigation as holders over a flat, open world. No
// navigation mesh is baked here (it is an engine asset), so every point is taken as walkable: a sample finds the
// point itself and a path runs straight from start to end. An agent moves only when told to (Move, Warp).
namespace UnityEngine
{
	public enum ObstacleAvoidanceType
	{
		NoObstacleAvoidance = 0,
		LowQualityObstacleAvoidance = 1,
		MedQualityObstacleAvoidance = 2,
		GoodQualityObstacleAvoidance = 3,
		HighQualityObstacleAvoidance = 4,
	}

	public enum NavMeshPathStatus
	{
		PathComplete = 0,
		PathPartial = 1,
		PathInvalid = 2,
	}

	public struct NavMeshHit
	{
		public Vector3 position { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public int mask { get; set; }
		public bool hit { get; set; }
	}

	public sealed class NavMeshPath
	{
		public Vector3[] corners { get; internal set; } = new Vector3[0];
		public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;

		public void ClearCorners()
		{
			corners = new Vector3[0];
			status = NavMeshPathStatus.PathInvalid;
		}
	}

	public static class NavMesh
	{
		public const int AllAreas = -1;

		public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
		{
			hit = new NavMeshHit { position = sourcePosition, normal = Vector3.up, distance = 0f, mask = 1, hit = true };
			return true;
		}

		public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
		{
			path.corners = new[] { sourcePosition, targetPosition };
			path.status = NavMeshPathStatus.PathComplete;
			return true;
		}
	}

	public sealed class NavMeshAgent : Behaviour
	{
		Vector3 m_Destination;

		public float speed { get; set; } = 3.5f;
		public float angularSpeed { get; set; } = 120f;
		public float acceleration { get; set; } = 8f;
		public float stoppingDistance { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public float baseOffset { get; set; }
		public bool updatePosition { get; set; } = true;
		public bool updateRotation { get; set; } = true;
		public bool autoBraking { get; set; } = true;
		public bool autoRepath { get; set; } = true;
		public int avoidancePriority { get; set; } = 50;
		public int walkableMask { get; set; } = -1;
		public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
		public Vector3 velocity { get; set; }
		public bool hasPath { get; private set; }
		public bool isStopped { get; private set; }
		public NavMeshPath path { get; set; } = new NavMeshPath();

		public bool pathPending
		{
			get { return false; }
		}

		public Vector3 destination
		{
			get { return m_Destination; }
			set { SetDestination(value); }
		}

		public Vector3 steeringTarget
		{
			get { return hasPath ? m_Destination : transform.position; }
		}

		public Vector3 desiredVelocity
		{
			get { return hasPath && !isStopped ? (steeringTarget - transform.position).normalized * speed : Vector3.zero; }
		}

		public Vector3 nextPosition
		{
			get { return transform.position; }
			set { transform.position = value; }
		}

		public float remainingDistance
		{
			get { return hasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; }
		}

		public bool SetDestination(Vector3 target)
		{
			m_Destination = target;
			hasPath = true;
			isStopped = false;
			NavMesh.CalculatePath(transform.position, target, walkableMask, path);
			return true;
		}

		public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
		{
			return NavMesh.CalculatePath(transform.position, targetPosition, walkableMask, path);
		}

		public bool SetPath(NavMeshPath path)
		{
			this.path = path;
			hasPath = path.corners.Length > 0;
			if (hasPath)
				m_Destination = path.corners[path.corners.Length - 1];
			return hasPath;
		}

		public void ResetPath()
		{
			hasPath = false;
			path.ClearCorners();
		}

		public bool Warp(Vector3 newPosition)
		{
			transform.position = newPosition;
			ResetPath();
			return true;
		}

		public void Move(Vector3 offset)
		{
			transform.position += offset;
		}

		public void Stop()
		{
			isStopped = true;
			velocity = Vector3.zero;
		}

		public void Stop(bool stopUpdates)
		{
			Stop();
		}

		public void Resume()
		{
			isStopped = false;
		}
	}
}

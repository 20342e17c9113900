// A plain stand-in for Unity's engine and MLAPI, which can't be had here: only what the scripts and the start call.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();
    }

    public class Transform
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class SpriteRenderer
    {
        public bool flipX;
    }

    public enum KeyCode
    {
        W, A, S, D
    }

    public static class Input
    {
        public static string held = "";

        /// <summary>
        /// True when the key's name appears in held, so "WD" holds W and D; Unity reads real device
        /// state.
        /// </summary>
        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key.ToString());
        }
    }
}

namespace UnityEngine.UI
{
}

namespace MLAPI
{
    public class NetworkManager
    {
        public static NetworkManager Singleton = new NetworkManager();
        public bool IsServer, IsClient;

        /// <summary>
        /// Only sets the flag, with no transport started, unlike MLAPI.
        /// </summary>
        public void StartServer()
        {
            IsServer = true;
        }

        public void StartClient()
        {
            IsClient = true;
        }
    }

    public class NetworkBehaviour : UnityEngine.MonoBehaviour
    {
        // A client's one unit is its local player; a server has none.
        public bool IsLocalPlayer => NetworkManager.Singleton.IsClient;
    }
}

namespace MLAPI.Messaging
{
    public class ServerRpcAttribute : System.Attribute
    {
    }
}

namespace MLAPI.NetworkVariable
{
    public enum NetworkVariablePermission
    {
        ServerOnly, Everyone
    }

    public class NetworkVariableSettings
    {
        public NetworkVariablePermission WritePermission, ReadPermission;
    }

    public class NetworkVariableInt
    {
        public int Value;

        public NetworkVariableInt(NetworkVariableSettings settings, int value)
        {
            Value = value;
        }
    }
}

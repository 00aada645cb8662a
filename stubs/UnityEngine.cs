// Stands in for the Unity engine: only the members that the scripts call.
namespace UnityEngine{
    public class MonoBehaviour{
    }
    public class GameObject{
        public bool activeSelf = true;
        public void SetActive(bool value){
            activeSelf = value;
        }
    }
    public static class Application{
        public static bool quit = false;
        public static void Quit(){
            quit = true;
        }
    }
}
namespace UnityEngine.UI{
    public class Text{
        public string text;
    }
}
namespace UnityEngine.SceneManagement{
    public struct Scene{
        public int buildIndex;
    }
    public static class SceneManager{
        static Scene active;
        public static Scene GetActiveScene(){
            return active;
        }
        /// <summary>
        /// The scene switches at once here, while Unity completes the load in the next frame.
        /// </summary>
        public static void LoadScene(int buildIndex){
            active.buildIndex = buildIndex;
        }
    }
}

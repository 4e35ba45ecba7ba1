// Stand-ins for Unity's image effect components, which no registry serves; nothing calls a member of them.
using UnityEngine;

public class FastBloom : MonoBehaviour
{
}

public class ColorCorrectionCurves : MonoBehaviour
{
}

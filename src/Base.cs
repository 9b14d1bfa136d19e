/*
 * Root types the bindings build on; Manager derives from Base, a MonoBehaviour.
 */
using UnityEngine;

public class Base : MonoBehaviour
{
}

public class Manager : Base
{
}

public class NotiData
{
}

public class PlatformSdkInterface : MonoBehaviour
{
}

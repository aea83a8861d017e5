/// <summary>
/// Creates the graph object and forwards Unity's Awake, Start, OnEnable, OnDisable, Update and
/// OnDestroy calls to it, passing this object as the parent in Awake.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Boulet_scie_script")]
public class Boulet_scie_script_Component : uScriptCode
{
    public Boulet_scie_script ExposedVariables = new Boulet_scie_script();

    void Awake()
    {
        useGUILayout = false;

        ExposedVariables.Awake();

        ExposedVariables.SetParent(gameObject);

        // If the runtime version does not match, it logs an error, drops the graph and pauses the
        // editor.
        if ("1.CMR" != uScript_MasterComponent.Version)
        {
            uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
            ExposedVariables = null;
            UnityEngine.Debug.Break();
        }
    }

    void Start()
    {
        ExposedVariables.Start();
    }

    void OnEnable()
    {
        ExposedVariables.OnEnable();
    }

    void OnDisable()
    {
        ExposedVariables.OnDisable();
    }

    void Update()
    {
        ExposedVariables.Update();
    }

    void OnDestroy()
    {
        ExposedVariables.OnDestroy();
    }
}

/*
 * Keeps a lazily created singleton that holds stacks of reusable DynamicControl instances, keyed
 * by runtime type name, and a cache of prefab GameObjects loaded from Resources paths. Adding the
 * component triggers Awake, which starts PreparePool on PanelManager. PreparePool loads the listed
 * prefabs one at a time, waits until the language-changed event has fired, then pre-fills the pool
 * with one PanelCaptionControl and four BuildingsStoreItem instances. AddControl detaches,
 * deactivates and pushes a control, and GetControl pops one for the requested type and calls
 * Unpooled. Low-memory config limits preloading to two paths and makes AddControl clean controls
 * instead of pooling them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PoolManager : MonoBehaviour
{
    /// <summary>
    /// Default per-type cap for AddControl; a control arriving when its stack already holds this
    /// many is cleaned instead of pooled.
    /// </summary>
    private const int MAX_POOL_COUNT = 60;

    private static PoolManager _instance;
    /// <summary>
    /// Prefabs stored by PreparePool under their Resources path and read back through GetResource.
    /// </summary>
    private readonly Dictionary<string, UnityEngine.Object> _controlResourcePool = new Dictionary<string, UnityEngine.Object>();
    /// <summary>
    /// One stack per control type name, so GetControl hands back the most recently pooled control
    /// first.
    /// </summary>
    private readonly Dictionary<string, Stack<DynamicControl>> _pool = new Dictionary<string, Stack<DynamicControl>>();
    
    /// <summary>
    /// Loaded in this order by PreparePool; under low-memory config only the first two entries are
    /// loaded.
    /// </summary>
    private readonly string[] ControlResourcePoolList = new[] 
    {
        "Effects/CityEffects/CityEffects",
        "ViewPrefabs/CellView/CellView",
        "GUI/Dynamics/Controls/ChatPanel/ChatMessage",
        "GUI/Dynamics/Panels/EmptyPanel",
        "GUI/Dynamics/Panels/EmptyDialogWithShading",
        "GUI/Dynamics/Controls/PanelCaption",
        "GUI/Dynamics/Controls/EmptyControlWithBackground",
        "GUI/Dynamics/Controls/BackgroundControl",
        "GUI/Dynamics/Controls/BuildingsStorePanel/BuildingsStoreItem",
        "GUI/Dynamics/Controls/Blocks/Description",
        "GUI/Dynamics/Controls/Blocks/Improve",
        "GUI/Dynamics/Controls/Blocks/Progress",
        "GUI/Dynamics/Controls/Blocks/Requirement",
        "GUI/Dynamics/Controls/Blocks/RequirementItem",
        "GUI/Dynamics/Controls/Blocks/Bonus",
        "GUI/Dynamics/Controls/Blocks/BonusItem",
        "GUI/Dynamics/Controls/BuildingsPanel/RemoveBlock",
        "GUI/Dynamics/Controls/GameItem",
        "GUI/Dynamics/Controls/GameItemBonus",
        "GUI/Dynamics/Controls/GameItemBonusItem"
    };

    private bool _inited;
    /// <summary>
    /// Set by LanguageChangedHandler; PreparePool polls it each frame before building any control.
    /// </summary>
    private bool _languageLoaded;

    public static PoolManager Instance
    {
        get
        {
            if (_instance == null)
            {
                Create();
            }
            return _instance;
        }
    }

    public Transform Root
    {
        get
        {
            return transform;
        }
    }

    /// <summary>
    /// Assigns _instance even if one already exists, and places the new "Pool" object under the
    /// parent of PanelsRoot at local x -3000.
    /// </summary>
    public static void Create()
    {
        _instance = new GameObject("Pool")
        {
            transform =
            {
                parent = PanelManager.Instance.PanelsRoot.parent,
                localPosition = new Vector3(-3000, 0, 0),
                localScale = Vector3.one,
            }
        }.AddComponent<PoolManager>();
    }

    /// <summary>
    /// Pops and cleans every stacked control; the per-type keys stay in the dictionary with empty
    /// stacks.
    /// </summary>
    public void Clean()
    {
        foreach (var controlStack in _pool)
        {
            while (controlStack.Value.Count > 0)
            {
                controlStack.Value.Pop().Clean();
            }
        }
    }

    /// <summary>
    /// Returns true only when the control ends up on a stack; null returns false, and low-memory
    /// config or a full stack cleans the control and returns false.
    /// </summary>
    public bool AddControl(DynamicControl control, int maxPoolCount = MAX_POOL_COUNT)
    {
        if (control == null)
        {
            return false;
        }

        if (CoreBase.Params.LowMemoryConfig)
        {
            control.Clean();
            return false;
        }

        string poolName = control.GetType().Name;

        if (!_pool.ContainsKey(poolName))
        {
            _pool[poolName] = new Stack<DynamicControl>();
        }

        Stack<DynamicControl> controls = _pool[poolName];

        // With the default cap of 60, the 61st control of one type is cleaned here.
        if (controls.Count >= maxPoolCount)
        {
            control.Clean();
            return false;
        }

        // A parented control is detached through its parent; an orphan has its GameObject moved
        // under Root.
        if (control.Parent != null)
        {
            control.Parent.RemoveChild(control);
        }
        else
        {
            control.Instance.transform.parent = Root;
        }
        // The control is made visible, told it is pooled and laid out before its GameObject is
        // deactivated and pushed.
        control.Visible = true;
        control.Pooled();
        control.SetPositionAndRect();
        control.Instance.SetActive(false);
        controls.Push(control);
        return true;
    }

    public T GetControl<T>() where T : DynamicControl
    {
        // Uses the static type name while AddControl keys by runtime type name, so a control comes
        // back only if its runtime type name equals T's name.
        string poolName = typeof(T).Name;
        if (!_pool.ContainsKey(poolName))
        {
            return null;
        }

        var controls = _pool[poolName];

        var result = (controls.Count > 0) ? controls.Pop() as T : null;
        if (result != null)
        {
            result.Unpooled();
        }
        return result;
    }

    /// <summary>
    /// Returns null while the path is not yet loaded, if its load failed, or if the asset is not a
    /// T.
    /// </summary>
    public T GetResource<T>(string path) where T : UnityEngine.Object
    {
        UnityEngine.Object resource;
        _controlResourcePool.TryGetValue(path, out resource);
        return resource as T;
    }

    private void Awake()
    {
        // The coroutine runs on PanelManager, not on this component.
        PanelManager.Instance.StartCoroutine(PreparePool());
        LanguageInitializer.LanguageChanged += LanguageChangedHandler;
    }

    void LanguageChangedHandler()
    {
        // Unsubscribes at once, so only the first language change is handled.
        _languageLoaded = true;
        LanguageInitializer.LanguageChanged -= LanguageChangedHandler;
    }

    private IEnumerator PreparePool()
    {
        yield return new WaitForSeconds(0.1f);

        CoreBase.Log("PreparePool: control resources loading");
        for (var i = 0; i < ControlResourcePoolList.Length; i++)
        {
            // Under low-memory config only indices 0 and 1 are loaded before the loop stops.
            if (CoreBase.Params.LowMemoryConfig && i >= 2)
            {
                break;
            }
            var path = ControlResourcePoolList[i];
            ResourceRequest request = Resources.LoadAsync<GameObject>(path);
            // Suspends until the async load finishes; a null or non-GameObject asset is then
            // logged and skipped.
            yield return request;
            var resource = request.asset as GameObject;

            if (!resource)
            {
                CoreBase.LogError("Invalid resource path for pool: {0}", path);
                continue;
            }

            _controlResourcePool[path] = resource;
            yield return null;
        }
        CoreBase.LogVerbose("PreparePool: resources loaded");

        // Controls are built only after the language has loaded.
        while (!_languageLoaded)
        {
            yield return null;
        }

        CoreBase.LogVerbose("PreparePool: start fill pool");

        DynamicControl control = new PanelCaptionControl();
        control.InitializeResource();
        AddControl(control, MAX_POOL_COUNT);
        yield return null;

        if (CoreBase.Params.LowMemoryConfig)
        {
            CoreBase.Log("PreparePool: low memory config done");
            yield break;
        }

        // Four store items, one per frame, each pooled under the BuildingsStoreItem type name.
        for (int i = 0; i < 4; ++i)
        {
            control = new BuildingsStoreItem();
            control.InitializeResource();
            AddControl(control, MAX_POOL_COUNT);
            yield return null;
        }
        yield return null;

        CoreBase.Log("PreparePool: done");
    }
}

/*
 * Spawns rows of pooled fruit pickups, and now and then one item from each of three extra pools,
 * along this object once the object named Scooter comes within 110 units of it. Each time the
 * object is enabled, it rolls which two of its FruitPlace children get fruit and which pair of
 * pools fills them, and it re-arms a one-shot flag. Update measures the distance every frame and
 * starts the InstantiateCoin coroutine the first time the distance is under 110, then clears the
 * flag, so the coroutine runs once per enable. Items come from the pools set in the inspector and
 * from the pool_Magnet on RoadSpawner, whose timers this code also reads and resets.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class fruit_apple_instantiate : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject target;
    public UnityEngine.Vector3 dist;
    /// <summary>
    /// Distance to target. It is reset to 1000 on enable, which is above the 110 trigger radius,
    /// and overwritten every Update.
    /// </summary>
    public float dis = 1000;
    /// <summary>
    /// One-shot flag: true until the coroutine has started for the current enable, and OnEnable
    /// sets it back to true.
    /// </summary>
    private bool ins = true;
    public pool_Apple poolA;
    public pool_Orange poolB;
    public pool_Mango poolC;
    public pool_Jack poolD;
    /// <summary>
    /// posrand picks the pair of FruitPlace children and fruitrand picks the pair of pools. Both
    /// are rolled in Start and OnEnable.
    /// </summary>
    public int posrand;
    public int fruitrand;
    public UnityEngine.GameObject coinPrefab;
    public UnityEngine.Transform pos;
    public UnityEngine.Transform pos1;
    public System.Object pool;
    /// <summary>
    /// Loop counter of InstantiateCoin, kept as a field rather than a local.
    /// </summary>
    public int i;
    public UnityEngine.GameObject coin;
    public UnityEngine.GameObject coinM;
    public UnityEngine.GameObject coinS;
    public pool_Magnet poolm;
    /// <summary>
    /// Yaw offsets in degrees added to the spawned items' rotation. They are set together with pos
    /// and pos1 in InstantiateCoin.
    /// </summary>
    public float rot;
    public float rot1;
    public float curve;
    public UnityEngine.GameObject coin1;
    public UnityEngine.GameObject coinSa;
    public virtual void Start()
    {
        // Start runs after the first OnEnable but before the first Update, so target and poolm are
        // set before Update or the coroutine reads them. If Scooter is missing, Update throws on
        // target.
        target = UnityEngine.GameObject.Find("Scooter");
        // Random.Range with int bounds excludes the upper bound, so these rolls give 1, 2 or 3.
        fruitrand = UnityEngine.Random.Range(1, 4);
        posrand = UnityEngine.Random.Range(1, 4);
        poolm = ((pool_Magnet)UnityEngine.GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet)));
        curve = UnityEngine.Random.Range(1, 2);
    }

    public virtual void OnEnable()
    {
        // Rerolls each time the object is enabled again, so every enable gets a new layout.
        fruitrand = UnityEngine.Random.Range(1, 4);
        posrand = UnityEngine.Random.Range(1, 4);
        ins = true;
        dis = 1000;
        curve = UnityEngine.Random.Range(1, 2);
    }

    public virtual void Update()
    {
        dist = target.transform.position - transform.position;
        dis = dist.magnitude;
        // Fires once when the target is within 110 units. Clearing ins stops the coroutine being
        // started again every frame while the target stays near.
        if (ins && !(dis >= 110))
        {
            StartCoroutine(InstantiateCoin());
            ins = false;
        }
    }

    /// <summary>
    /// Takes the first item in coinPoolM that poolm.IsCoinFree accepts. It places the item 25 units
    /// behind FruitPlace2 along that point's forward axis and 6 units up, and copies this object's
    /// full local rotation.
    /// </summary>
    public virtual void instantiateM()
    {
        coinM = poolm.coinPoolM.Find(new Predicate<UnityEngine.GameObject>(poolm.IsCoinFree));
        // List.Find returns null when no item is free, and the Unity Object conversion to bool is
        // false for null or destroyed objects, so nothing spawns then.
        if (coinM as UnityEngine.Object)
        {
            coinM.SetActive(true);
            coinM.transform.position = transform.Find("FruitPlace2").position + transform.Find("FruitPlace2").forward * - 25 + UnityEngine.Vector3.up * 6;
            coinM.transform.localEulerAngles = transform.localEulerAngles;
        }
    }

    /// <summary>
    /// Same placement as instantiateM but from coinPoolS. Only the y angle is copied, so the item
    /// keeps its own x and z tilt.
    /// </summary>
    public virtual void instantiateS()
    {
        coinS = poolm.coinPoolS.Find(new Predicate<UnityEngine.GameObject>(poolm.IsCoinFree));
        if (coinS as UnityEngine.Object)
        {
            coinS.SetActive(true);
            coinS.transform.position = transform.Find("FruitPlace2").position + transform.Find("FruitPlace2").forward * - 25 + UnityEngine.Vector3.up * 6;
            UnityEngine.Vector3 angles = coinS.transform.localEulerAngles;
            angles.y = transform.localEulerAngles.y;
            coinS.transform.localEulerAngles = angles;
        }
    }

    /// <summary>
    /// Same as instantiateM but from coinPoolSa, and placed off FruitPlace3.
    /// </summary>
    public virtual void instantiateSa()
    {
        coinSa = poolm.coinPoolSa.Find(new Predicate<UnityEngine.GameObject>(poolm.IsCoinFree));
        if (coinSa as UnityEngine.Object)
        {
            coinSa.SetActive(true);
            coinSa.transform.position = transform.Find("FruitPlace3").position + transform.Find("FruitPlace3").forward * - 25 + UnityEngine.Vector3.up * 6;
            coinSa.transform.localEulerAngles = transform.localEulerAngles;
        }
    }

    /// <summary>
    /// Runs over two frames. First it may spawn the extra items and chooses the spawn points. Then,
    /// after one yield, it places up to eleven fruits (i from 0 to 10) on each of two lines.
    /// </summary>
    public virtual System.Collections.IEnumerator InstantiateCoin()
    {
        // Each poolm timer has its own threshold (25, 60, 35). Past it, the matching item spawns
        // and that timer goes back to 0. The timers live on the shared pool_Magnet, so whichever
        // object runs first after a threshold takes the spawn.
        if (!(poolm.time <= 25))
        {
            instantiateM();
            poolm.time = 0;
        }
        if (!(poolm.savetime <= 60))
        {
            poolm.savetime = 0;
            instantiateSa();
        }
        if (!(poolm.suptime <= 35))
        {
            instantiateS();
            poolm.suptime = 0;
        }

        // 1 gives FruitPlace1 and FruitPlace2, 2 gives FruitPlace1 and FruitPlace3, and 3 gives
        // FruitPlace3 and FruitPlace2. The yaw is 20 for FruitPlace1, -20 for FruitPlace3 and 0
        // for FruitPlace2.
        if (posrand == 1)
        {
            pos = transform.Find("FruitPlace1");
            rot = 20;
            pos1 = transform.Find("FruitPlace2");
            rot1 = 0;
        }
        else if (posrand == 2)
        {
            pos = transform.Find("FruitPlace1");
            rot = 20;
            rot1 = -20;
            pos1 = transform.Find("FruitPlace3");
        }
        else if (posrand == 3)
        {
            pos = transform.Find("FruitPlace3");
            rot = -20;
            rot1 = 0;
            pos1 = transform.Find("FruitPlace2");
        }
        // Placement waits one frame after the spawn points are chosen.
        yield return null;

        // fruitrand chooses the pools: 1 puts poolA on pos and poolB on pos1, 2 puts poolB and
        // poolC, and 3 puts poolC and poolA.
        if (fruitrand == 1)
        {
            // Each pass takes at most one item per pool. When one pool runs out, the rest of its
            // line stays empty while the other line still fills.
            for (i = 0; i < 11; i++)
            {
                coin = poolA.fruitpool.Find(new Predicate<UnityEngine.GameObject>(poolA.IsCoinFree));
                if (coin as UnityEngine.Object)
                {
                    // Pooled items must carry applescript. Its timea is set to i * 18, so 0 for
                    // the first item and 180 for the eleventh, and a missing component throws.
                    coin.SetActive(true);
                    if (curve != 1)
                    {
                        // Straight line with items 10 apart: i = 0 sits at -50 along forward and i
                        // = 10 at +50.
                        coin.transform.position = pos.position + pos.forward * - 50 + pos.forward * i * 10;
                    }
                    else
                    {
                        UnityEngine.Vector3 lift;
                        // The arc height is sqrt(20i - 2i²). It is 0 at i = 0, peaks near 7.07 at
                        // i = 5, and is back to 0 at i = 10, where 0.4 is taken off. At i = 1 the
                        // formula uses 14 instead of 20, giving about 3.46 rather than 4.24.
                        if (i == 1)
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(14 * i - 2 * i * i), 0);
                        else if (i == 10)
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(20 * i - 2 * i * i) - 0.4f, 0);
                        else
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(20 * i - 2 * i * i), 0);
                        // On the arc, items are 4.5 apart, so the eleven span -50 to -5 along
                        // forward.
                        coin.transform.position = pos.position + pos.forward * - 50 + pos.forward * i * 4.5f + lift;
                    }
                    // Starts from this object's world rotation and adds the yaw offset on top.
                    coin.transform.rotation = transform.rotation;
                    UnityEngine.Vector3 angles = coin.transform.eulerAngles;
                    angles.y += rot;
                    coin.transform.eulerAngles = angles;
                    ((applescript)coin.GetComponent(typeof(applescript))).timea = i * 18;
                }
                // The second line takes from the other pool of the pair with the same index, so
                // both lines fill in step.
                coin1 = poolB.fruitpool.Find(new Predicate<UnityEngine.GameObject>(poolB.IsCoinFree));
                if (coin1 as UnityEngine.Object)
                {
                    coin1.SetActive(true);
                    if (curve != 1)
                    {
                        coin1.transform.position = pos1.position + pos.forward * - 50 + pos.forward * i * 10;
                    }
                    else
                    {
                        UnityEngine.Vector3 lift;
                        if (i == 1)
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(14 * i - 2 * i * i), 0);
                        else if (i == 10)
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(20 * i - 2 * i * i) - 0.4f, 0);
                        else
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(20 * i - 2 * i * i), 0);
                        coin1.transform.position = pos1.position + pos1.forward * - 50 + pos1.forward * i * 4.5f + lift;
                    }
                    coin1.transform.rotation = transform.rotation;
                    UnityEngine.Vector3 angles = coin1.transform.eulerAngles;
                    angles.y += rot;
                    coin1.transform.eulerAngles = angles;
                    ((applescript)coin1.GetComponent(typeof(applescript))).timea = i * 18;
                }
            }
        }
        else if (fruitrand == 2)
        {
            // Same layout as fruitrand 1, with poolB on pos and poolC on pos1.
            for (i = 0; i < 11; i++)
            {
                coin = poolB.fruitpool.Find(new Predicate<UnityEngine.GameObject>(poolB.IsCoinFree));
                if (coin as UnityEngine.Object)
                {
                    coin.SetActive(true);
                    if (curve != 1)
                    {
                        coin.transform.position = pos.position + pos.forward * - 50 + pos.forward * i * 10;
                    }
                    else
                    {
                        UnityEngine.Vector3 lift;
                        if (i == 1)
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(14 * i - 2 * i * i), 0);
                        else if (i == 10)
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(20 * i - 2 * i * i) - 0.4f, 0);
                        else
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(20 * i - 2 * i * i), 0);
                        coin.transform.position = pos.position + pos.forward * - 50 + pos.forward * i * 4.5f + lift;
                    }
                    coin.transform.rotation = transform.rotation;
                    UnityEngine.Vector3 angles = coin.transform.eulerAngles;
                    angles.y += rot;
                    coin.transform.eulerAngles = angles;
                    ((applescript)coin.GetComponent(typeof(applescript))).timea = i * 18;
                }
                coin1 = poolC.fruitpool.Find(new Predicate<UnityEngine.GameObject>(poolC.IsCoinFree));
                if (coin1 as UnityEngine.Object)
                {
                    coin1.SetActive(true);
                    if (curve != 1)
                    {
                        coin1.transform.position = pos1.position + pos1.forward * - 50 + pos.forward * i * 10;
                    }
                    else
                    {
                        UnityEngine.Vector3 lift;
                        if (i == 1)
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(14 * i - 2 * i * i), 0);
                        else if (i == 10)
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(20 * i - 2 * i * i) - 0.4f, 0);
                        else
                            lift = new UnityEngine.Vector3(0, UnityEngine.Mathf.Sqrt(20 * i - 2 * i * i), 0);
                        coin1.transform.position = pos1.position + pos1.forward * - 50 + pos.forward * i * 4.5f + lift;
                    }
                    coin1.transform.rotation = transform.rotation;
                    UnityEngine.Vector3 angles = coin1.transform.eulerAngles;
                    angles.y += rot;
                    coin1.transform.eulerAngles = angles;
                    ((applescript)coin1.GetComponent(typeof(applescript))).timea = i * 18;
                }
            }
        }
        else if (fruitrand == 3)
        {
            // Only straight lines here, since curve is not checked. The pos1 line takes rot1 as
            // its yaw.
            for (i = 0; i < 11; i++)
            {
                coin = poolC.fruitpool.Find(new Predicate<UnityEngine.GameObject>(poolC.IsCoinFree));
                if (coin as UnityEngine.Object)
                {
                    coin.SetActive(true);
                    coin.transform.position = pos.position + pos.forward * - 50 + pos.forward * i * 10;
                    coin.transform.rotation = transform.rotation;
                    UnityEngine.Vector3 angles = coin.transform.eulerAngles;
                    angles.y += rot;
                    coin.transform.eulerAngles = angles;
                    ((applescript)coin.GetComponent(typeof(applescript))).timea = i * 18;
                }
                coin1 = poolA.fruitpool.Find(new Predicate<UnityEngine.GameObject>(poolA.IsCoinFree));
                if (coin1 as UnityEngine.Object)
                {
                    coin1.SetActive(true);
                    coin1.transform.position = pos1.position + pos1.forward * - 50 + pos.forward * i * 10;
                    coin1.transform.rotation = transform.rotation;
                    UnityEngine.Vector3 angles = coin1.transform.eulerAngles;
                    angles.y += rot1;
                    coin1.transform.eulerAngles = angles;
                    ((applescript)coin1.GetComponent(typeof(applescript))).timea = i * 18;
                }
            }
        }
        else if (fruitrand == 4)
        {
            coin = poolD.fruitpool.Find(new Predicate<UnityEngine.GameObject>(poolD.IsCoinFree));
            if (coin as UnityEngine.Object)
            {
                coin.SetActive(true);
                coin.transform.position = pos.position + UnityEngine.Vector3.up * 6;
                coin.transform.rotation = transform.rotation;
                UnityEngine.Vector3 angles = coin.transform.eulerAngles;
                angles.y += rot;
                coin.transform.eulerAngles = angles;
            }
        }
        // Clears the chosen spawn points once placement is done. The next run sets them again from
        // posrand.
        pos = null;
        pos1 = null;
    }

    public virtual void Main()
    {
    }
}

using System;
using UnityEngine;
using UnityEngine.UI;
public class PipeSpawn : MonoBehaviour
{
    public GameObject pipePrefab;
    public int inter;
    public float h;
    // Start is called before the first frame update
    void Start()
    {
      // The first pipe spawns at once, then one every inter seconds.
      InvokeRepeating("Spawn",0,inter);
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    void Spawn()
    {
        // Height varies up to h above or below the spawner.
        Vector3 offSet=new Vector3(0,UnityEngine.Random.Range(-h,h),0);
       
       GameObject temp= Instantiate(pipePrefab,transform.position+offSet,Quaternion.identity);
        Destroy(temp,5);
    }
}

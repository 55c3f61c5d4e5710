/*
 * StoreName copies two assigned objects' Text contents into static fields.
 */
using UnityEngine;
using UnityEngine.UI;


public class UserName : MonoBehaviour
{

    /// <summary>
    /// new hides the inherited name member.
    /// </summary>
    public static new string name;
    public static string name1;
    public GameObject inputField;
    public GameObject inputField1;
    
    public void StoreName(){
        
        name = inputField.GetComponent<Text>().text;
        name1 = inputField1.GetComponent<Text>().text;
    }

}

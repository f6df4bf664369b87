/*
 * Declares Core as an empty subclass of CoreBase, adding no members.
 */
using libx;
using UnityEngine;

public class Core : CoreBase
{

}

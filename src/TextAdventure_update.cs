/*
 * Brings the scene into line with the adventure's state on each frame. The map field picks which
 * map overlay renderer is shown. Each item's location, compared with Inventory.location, switches
 * that item's inventory display object on or off. The location string selects the looping tracks
 * on several AudioSources, toggles the rain, club, black-screen and vPod objects, and drives death
 * handling. The method keeps its memory across frames only in fields: the clip each audio source
 * currently holds and the deadPlay and SubwayOpenBool flags record what has already been switched.
 * The blocks run top to bottom with no early exit, so when several location sets match in one
 * frame, the later write to the same source is the one that stays.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class TextAdventure : MonoBehaviour
{
    /// <summary>
    /// Unity calls Update once per frame while the behaviour is enabled. Nothing here returns
    /// early, so every test below is evaluated on every frame in this order. When two blocks in the
    /// same frame set the same property of one audio source, the value written last is what
    /// remains.
    /// </summary>
    public virtual void Update()
    {
        // Copies Player.pos into Player.status on each frame, so status mirrors the position at
        // the time of this update. Any value written to status elsewhere between frames is
        // overwritten here.
        Player.status = Player.pos;
        // Checks every door in AllMyDoors on each frame. A door with a null original_location is
        // only reported, not skipped or changed, so the same console line repeats on each frame
        // until that field is set.
        foreach (MyDoor item in AllMyDoors)
        {
            // The comparison goes through RuntimeServices.EqualityOperator with both sides cast to
            // object, rather than through a direct == on the field.
            if (RuntimeServices.EqualityOperator((object) item.original_location, (object) null))
            {
                // The message is built by two runtime op_Addition calls. For a door named "vent"
                // the console shows "error vent doesn't have an original location."
                print((object) RuntimeServices.InvokeBinaryOperator("op_Addition", (object) RuntimeServices.InvokeBinaryOperator("op_Addition", (object) "error ", (object) item.name), (object) " doesn't have an original location."));
            }
        }
        // The map field selects at most one overlay to show. Each branch enables its own renderer
        // and disables the others by name. An empty map hides all the listed ones. A value that
        // matches no branch touches no renderer, so whichever overlay was last shown stays
        // visible. GameObject.Find returns null when no active object has the name, and reading
        // renderer on null throws, which would end this Update before the item and audio logic
        // below runs.
        if (map == string.Empty)
        {
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "20floor")
        {
            // Worked case: with map set to "20floor", Map-20floor ends up rendered and every other
            // name listed in this branch is switched off. This is repeated on each frame the value
            // holds, not only when it changes.
            GameObject.Find("Map-20floor").renderer.enabled = true;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "24floor")
        {
            GameObject.Find("Map-24floor").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "BackAlley")
        {
            GameObject.Find("Map-BackAlley").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "Capsule")
        {
            GameObject.Find("Map-Capsule").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "Ebisu")
        {
            GameObject.Find("Map-Ebisu").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "Hideout")
        {
            GameObject.Find("Map-Hideout").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "HotelLift")
        {
            GameObject.Find("Map-HotelLift").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "HotelLanding")
        {
            GameObject.Find("Map-HotelLanding").renderer.enabled = true;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "Market")
        {
            GameObject.Find("Map-Market").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "Pleasure")
        {
            GameObject.Find("Map-Pleasure").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "PolicePatrol")
        {
            GameObject.Find("Map-PolicePatrol").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "Sewers")
        {
            GameObject.Find("Map-Sewers").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "SubwayEntrance")
        {
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "SubwayWagon")
        {
            GameObject.Find("Map-SubwayWagon").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "TaxiCab")
        {
            GameObject.Find("Map-TaxiCab").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "TaxiCabRoof")
        {
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "Tecnoir")
        {
            GameObject.Find("Map-Tecnoir").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tower").renderer.enabled = false;
        }
        else if (map == "Tower")
        {
            GameObject.Find("Map-Tower").renderer.enabled = true;
            GameObject.Find("Map-20floor").renderer.enabled = false;
            GameObject.Find("Map-24floor").renderer.enabled = false;
            GameObject.Find("Map-BackAlley").renderer.enabled = false;
            GameObject.Find("Map-Capsule").renderer.enabled = false;
            GameObject.Find("Map-Ebisu").renderer.enabled = false;
            GameObject.Find("Map-Hideout").renderer.enabled = false;
            GameObject.Find("Map-HotelEntrance").renderer.enabled = false;
            GameObject.Find("Map-HotelLanding").renderer.enabled = false;
            GameObject.Find("Map-HotelLift").renderer.enabled = false;
            GameObject.Find("Map-Market").renderer.enabled = false;
            GameObject.Find("Map-Pleasure").renderer.enabled = false;
            GameObject.Find("Map-PolicePatrol").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-Sewers").renderer.enabled = false;
            GameObject.Find("Map-SubwayEntrance").renderer.enabled = false;
            GameObject.Find("Map-SubwayWagon").renderer.enabled = false;
            GameObject.Find("Map-TaxiCab").renderer.enabled = false;
            GameObject.Find("Map-TaxiCabRoof").renderer.enabled = false;
            GameObject.Find("Map-Tecnoir").renderer.enabled = false;
        }
        // Each pair of tests below keeps an inventory display object in step with whether the
        // item's location equals Inventory.location. The show test also requires the object to be
        // inactive, so SetActiveRecursively(true), and any turn assignment with it, runs only on
        // the frame the item arrives. The hide test has no such check and deactivates again on
        // every frame the item is elsewhere.
        if (RuntimeServices.EqualityOperator((object) plasmacutter.location, (object) Inventory.location) && !plasmacutter_Holder.active)
        {
            // turn is set to true only on that arrival frame. This block does not set it back when
            // the cutter leaves the inventory.
            plasmacutter_Holder.SetActiveRecursively(true);
            plasmacutter.turn = (object) true;
        }
        // This test is the exact negation of the first half of the one above. After both run, the
        // holder is active exactly when the cutter's location equals Inventory.location.
        if (!RuntimeServices.EqualityOperator((object) plasmacutter.location, (object) Inventory.location))
        {
            plasmacutter_Holder.SetActiveRecursively(false);
        }
        // The note has no display object in this method. Its turn is set to true on every frame it
        // is in the inventory, and nothing here clears it.
        if (RuntimeServices.EqualityOperator((object) EddieNote.location, (object) Inventory.location))
        {
            EddieNote.turn = (object) true;
        }
        // The gun is shown through CGUN_Holder. Unlike the plasma cutter and the taser, no turn
        // flag is set when it arrives.
        if (RuntimeServices.EqualityOperator((object) Gun.location, (object) Inventory.location) && !CGUN_Holder.active)
        {
            CGUN_Holder.SetActiveRecursively(true);
        }
        if (!RuntimeServices.EqualityOperator((object) Gun.location, (object) Inventory.location))
        {
            CGUN_Holder.SetActiveRecursively(false);
        }
        // Same pattern as the plasma cutter: Taser_Holder appears once on arrival and Taser.turn
        // becomes true on that frame only.
        if (RuntimeServices.EqualityOperator((object) Taser.location, (object) Inventory.location) && !Taser_Holder.active)
        {
            Taser_Holder.SetActiveRecursively(true);
            Taser.turn = (object) true;
        }
        if (!RuntimeServices.EqualityOperator((object) Taser.location, (object) Inventory.location))
        {
            Taser_Holder.SetActiveRecursively(false);
        }
        // Here the item object microSD_Item is toggled directly rather than a separate holder.
        if (RuntimeServices.EqualityOperator((object) microSD.location, (object) Inventory.location) && !microSD_Item.active)
        {
            microSD_Item.SetActiveRecursively(true);
        }
        if (!RuntimeServices.EqualityOperator((object) microSD.location, (object) Inventory.location))
        {
            microSD_Item.SetActiveRecursively(false);
        }
        if (RuntimeServices.EqualityOperator((object) TubeTicket.location, (object) Inventory.location) && !TubeTicket_Holder.active)
        {
            TubeTicket_Holder.SetActiveRecursively(true);
        }
        if (!RuntimeServices.EqualityOperator((object) TubeTicket.location, (object) Inventory.location))
        {
            TubeTicket_Holder.SetActiveRecursively(false);
        }
        if (RuntimeServices.EqualityOperator((object) Matches.location, (object) Inventory.location) && !Matches_Holder.active)
        {
            Matches_Holder.SetActiveRecursively(true);
        }
        if (!RuntimeServices.EqualityOperator((object) Matches.location, (object) Inventory.location))
        {
            Matches_Holder.SetActiveRecursively(false);
        }
        // qrsticket has no active check in its show test, so SetActiveRecursively(true) is called
        // on every frame the ticket is in the inventory rather than once.
        if (RuntimeServices.EqualityOperator((object) QRSTicket.location, (object) Inventory.location))
        {
            qrsticket.SetActiveRecursively(true);
        }
        if (!RuntimeServices.EqualityOperator((object) QRSTicket.location, (object) Inventory.location))
        {
            qrsticket.SetActiveRecursively(false);
        }
        // The pairings below do not match by name. taikoQRS drives Taiko_Holder, CreditCard drives
        // MultiCard_Holder, Keycard drives BlueKeycard_Holder, CapsuleKeycard drives
        // GreenKeyCard_Holder and minicrowbar drives Crowbar_Holder. Adding or changing an item
        // means pairing the item field with the right display object in both tests.
        if (RuntimeServices.EqualityOperator((object) taikoQRS.location, (object) Inventory.location) && !Taiko_Holder.active)
        {
            Taiko_Holder.SetActiveRecursively(true);
        }
        if (!RuntimeServices.EqualityOperator((object) taikoQRS.location, (object) Inventory.location))
        {
            Taiko_Holder.SetActiveRecursively(false);
        }
        if (RuntimeServices.EqualityOperator((object) CreditCard.location, (object) Inventory.location) && !MultiCard_Holder.active)
        {
            MultiCard_Holder.SetActiveRecursively(true);
        }
        if (!RuntimeServices.EqualityOperator((object) CreditCard.location, (object) Inventory.location))
        {
            MultiCard_Holder.SetActiveRecursively(false);
        }
        if (RuntimeServices.EqualityOperator((object) Keycard.location, (object) Inventory.location) && !BlueKeycard_Holder.active)
        {
            BlueKeycard_Holder.SetActiveRecursively(true);
        }
        if (!RuntimeServices.EqualityOperator((object) Keycard.location, (object) Inventory.location))
        {
            BlueKeycard_Holder.SetActiveRecursively(false);
        }
        if (RuntimeServices.EqualityOperator((object) CapsuleKeycard.location, (object) Inventory.location) && !GreenKeyCard_Holder.active)
        {
            GreenKeyCard_Holder.SetActiveRecursively(true);
        }
        if (!RuntimeServices.EqualityOperator((object) CapsuleKeycard.location, (object) Inventory.location))
        {
            GreenKeyCard_Holder.SetActiveRecursively(false);
        }
        if (RuntimeServices.EqualityOperator((object) minicrowbar.location, (object) Inventory.location) && !Crowbar_Holder.active)
        {
            Crowbar_Holder.SetActiveRecursively(true);
        }
        if (!RuntimeServices.EqualityOperator((object) minicrowbar.location, (object) Inventory.location))
        {
            Crowbar_Holder.SetActiveRecursively(false);
        }
        // PlasmaFire follows the cutter's status. While status equals turn_on, Play is issued,
        // otherwise Stop, and both are re-issued each frame. This runs even while
        // plasmacutter_Holder is inactive.
        if (RuntimeServices.EqualityOperator((object) plasmacutter.status, (object) plasmacutter.turn_on))
        {
            plasmacutter_Item.animation.Play("PlasmaFire");
        }
        else
        {
            plasmacutter_Item.animation.Stop("PlasmaFire");
        }
        // Only the loop flag is set here. The clip used in roomA is chosen further down by the
        // Hideout block.
        if (location == "roomA")
        {
            AudioSource_BackgroundMusic.loop = true;
        }
        // isSmoking is read as 1 for on and 0 for off. Any other value leaves the smoke renderer
        // as it was. The smoke object is looked up by name on each frame.
        if (Player.isSmoking == 1)
        {
            GameObject.Find("Cigarette Smoke").renderer.enabled = true;
        }
        if (Player.isSmoking == 0)
        {
            GameObject.Find("Cigarette Smoke").renderer.enabled = false;
        }
        // Each "set ? X : false" test below means "set && X". Here the club objects switch on only
        // when the location is roomF to roomF5 or roomLime to roomLime8 and club is not already
        // active, so this fires once on entry. It also turns the rain effect off.
        if (location == "roomF" || location == "roomF1" || location == "roomF2" || location == "roomF3" || location == "roomF4" || location == "roomF5" || location == "roomLime" || location == "roomLime1" || location == "roomLime2" || location == "roomLime3" || location == "roomLime4" || location == "roomLime5" || location == "roomLime6" || location == "roomLime7" || location == "roomLime8" ? !club.active : false)
        {
            club.SetActiveRecursively(true);
            clubfade.SetActiveRecursively(true);
            club.active = true;
            rainFX_Holder.SetActiveRecursively(false);
        }
        // roomLime9 and roomE9 are the only locations in this method that switch club and clubfade
        // off. They do so on every frame spent there.
        if (location == "roomLime9" || location == "roomE9")
        {
            club.SetActiveRecursively(false);
            clubfade.SetActiveRecursively(false);
            club.active = false;
        }
        // The black screen appears in roomNeoSushi2, 2B or 3 only while Match.works is 0 and the
        // overlay is not already active. Once it is shown, a later change to Match.works does not
        // hide it here. Only the rooms in the next test do.
        if (location == "roomNeoSushi2" || location == "roomNeoSushi2B" || location == "roomNeoSushi3" ? !BlackScreen_Holder.active && Match.works == 0 : false)
        {
            BlackScreen_Holder.SetActiveRecursively(true);
        }
        // roomNeoSushi4 to roomNeoSushi9 hide the overlay on each frame spent in them.
        if (location == "roomNeoSushi4" || location == "roomNeoSushi5" || location == "roomNeoSushi6" || location == "roomNeoSushi7" || location == "roomNeoSushi8" || location == "roomNeoSushi9")
        {
            BlackScreen_Holder.SetActiveRecursively(false);
        }
        // vPod0_Holder is switched on once on entering either hack room. No other vPod holder is
        // switched on anywhere in this method, only off.
        if (location == "roomHack1" || location == "roomHack2" ? !vPod0_Holder.active : false)
        {
            vPod0_Holder.SetActiveRecursively(true);
        }
        // In Pyramid the main music source is stopped on every frame and all eight vPod holders
        // are hidden. Pyramid is also in the death-location set at the end.
        if (location == "Pyramid")
        {
            AudioSource_BackgroundMusic.Stop();
            vPod0_Holder.SetActiveRecursively(false);
            vPod1_Holder.SetActiveRecursively(false);
            vPod2_Holder.SetActiveRecursively(false);
            vPod3_Holder.SetActiveRecursively(false);
            vPod4_Holder.SetActiveRecursively(false);
            vPod5_Holder.SetActiveRecursively(false);
            vPod6_Holder.SetActiveRecursively(false);
            vPod7_Holder.SetActiveRecursively(false);
        }
        // The dial tone uses the third source, so it sounds alongside the main track. For
        // roomA_phone the Hideout block sets that track, and for roomE4_phone the Market block
        // does. The clip check makes it start once. Later, the Ebisu, NeoSushi, tower, Lime and
        // hack blocks stop this source.
        if (location == "roomA_phone" || location == "roomE4_phone" ? AudioSource_BackgroundMusic3.clip != dialtone : false)
        {
            AudioSource_BackgroundMusic3.loop = true;
            AudioSource_BackgroundMusic3.volume = 0.65f;
            AudioSource_BackgroundMusic3.clip = dialtone;
            AudioSource_BackgroundMusic3.loop = true;
            AudioSource_BackgroundMusic3.Play();
        }
        // Music switches from here on follow one pattern: a location set plus a check that the
        // source does not already hold the target clip. The check makes the Stop, the clip swap
        // and the Play happen once on entry; without it the track would restart from its beginning
        // every frame. For example, moving from roomA to roomB keeps Hideout playing without a
        // break, because both rooms are in this set.
        if (location == "intro" || location == "intro1" || location == "intro2" || location == "intro3" || location == "roomA" || location == "roomA_cops" || location == "roomA_die1" || location == "roomA_die2" || location == "roomA_die3" || location == "roomA_phone" || location == "roomA_phone_cop" || location == "roomB" ? AudioSource_BackgroundMusic.clip != Hideout : false)
        {
            AudioSource_BackgroundMusic.volume = 1;
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = Hideout;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // roomC alone gets HideoutOutside at full volume, and it turns the rain effect on.
        if (location == "roomC" ? AudioSource_BackgroundMusic.clip != HideoutOutside : false)
        {
            AudioSource_BackgroundMusic.volume = 1;
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = HideoutOutside;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(true);
        }
        // Unlike its neighbours, this block does not set the volume. The main source keeps
        // whatever volume it last had, for instance 1 when arriving from roomC.
        if (location == "roof_die" || location == "roomD" || location == "roomD1" || location == "roomD2" || location == "roomD3" || location == "roomD4" || location == "roomD5" ? AudioSource_BackgroundMusic.clip != HideoutOutsideNOSHOOT : false)
        {
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = HideoutOutsideNOSHOOT;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(true);
        }
        // StartCoroutine("Patrol") is called on every frame this condition holds. The calls stop
        // only once AudioSource_BackgroundMusic2 holds patrol_crash_loop or patrol_crash.
        if (location == "roomD5" && AudioSource_BackgroundMusic2.clip != patrol_crash_loop && AudioSource_BackgroundMusic2.clip != patrol_crash)
        {
            StartCoroutine("Patrol");
        }
        // After leaving roomD5, the coroutine and the second source are stopped only when that
        // source holds patrol_crash_loop. If it holds patrol_crash, neither step happens here.
        if (location != "roomD5" && AudioSource_BackgroundMusic2.clip == patrol_crash_loop)
        {
            StopCoroutine("Patrol");
            AudioSource_BackgroundMusic2.Stop();
        }
        // The QRS-CODE track plays much quieter than the other tracks, at 0.094 volume, and the
        // rain effect is switched off.
        if (location == "QRS-CODE" && AudioSource_BackgroundMusic.clip != qrsMatrixSound)
        {
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.volume = 0.094f;
            AudioSource_BackgroundMusic.clip = qrsMatrixSound;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // roomE switches to TaxiRoofMusic with rain on. Volume is left as it was.
        if (location == "roomE" && AudioSource_BackgroundMusic.clip != TaxiRoofMusic)
        {
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = TaxiRoofMusic;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(true);
        }
        // roomE4_phone is in this set and in the dial-tone set above. On entering it, Market
        // starts on the main source and the dial tone on the third, so both are heard together.
        if (location == "roomE1" || location == "roomE1B" || location == "roomE2" || location == "roomE3" || location == "roomE4" || location == "roomE4_phone" || location == "roomE5" || location == "roomE6" || location == "roomE7" || location == "roomE8" || location == "roomE9" ? AudioSource_BackgroundMusic.clip != Market : false)
        {
            rainFX_Holder.SetActiveRecursively(true);
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = Market;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
        }
        // roomTube switches to MelinaMusic and turns the rain off. Volume is left unchanged.
        if (location == "roomTube" && AudioSource_BackgroundMusic.clip != MelinaMusic)
        {
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = MelinaMusic;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // Entering one of these rooms stops the third source, which ends a dial tone or the subway
        // wagon noise. The main source then plays AmbienceSounds at 0.7 volume.
        if (location == "roomEbisu1" || location == "roomEbisu1B" || location == "roomEbisu2" || location == "roomEbisu3" || location == "roomEbisu4" || location == "roomCapsuleLandingPad" || location == "roomSubway1" || location == "roomSubway2" || location == "roomSubway6" ? AudioSource_BackgroundMusic.clip != AmbienceSounds : false)
        {
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.volume = 0.7f;
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = AmbienceSounds;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // roomCapsuleDog is in this set and in the next test. On entering it, CapsulesFX starts on
        // the main source and Sex on the second.
        if (location == "roomCapsule1" || location == "roomCapsuleDog" || location == "roomCapsuleSarah" ? AudioSource_BackgroundMusic.clip != CapsulesFX : false)
        {
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = CapsulesFX;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        if (location == "roomCapsuleDog" && AudioSource_BackgroundMusic2.clip != Sex)
        {
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic2.clip = Sex;
            AudioSource_BackgroundMusic2.loop = true;
            AudioSource_BackgroundMusic2.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // After leaving roomCapsuleDog the second source is stopped and its clip set to null. The
        // guard above then sees a different clip on the next visit and starts the track again.
        if (location != "roomCapsuleDog" && AudioSource_BackgroundMusic2.clip == Sex)
        {
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic2.clip = null;
        }
        if (location == "roomCapsuleLift" && AudioSource_BackgroundMusic.clip != ElevatorMusic)
        {
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = ElevatorMusic;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // The guard is on the main source's clip. Once HooverCars is playing, moving among these
        // five rooms restarts nothing. So SubwayClose sounds only when roomSubway3 is the first of
        // them entered; arriving first at roomSubway4 skips it. The wagon noise runs on the third
        // source at 0.55 volume.
        if (location == "roomSubway3" || location == "roomSubway3B" || location == "roomSubway3C" || location == "roomSubway4" || location == "roomSubway5" ? AudioSource_BackgroundMusic.clip != HooverCars : false)
        {
            AudioSource_BackgroundMusic3.volume = 0.55f;
            AudioSource_BackgroundMusic3.loop = true;
            AudioSource_BackgroundMusic3.clip = SubwayWagonNoise;
            AudioSource_BackgroundMusic3.Play();
            rainFX_Holder.SetActiveRecursively(false);
            if (location == "roomSubway3")
            {
                AudioSource_Misc2.PlayOneShot(SubwayClose, 0.75f);
            }
            AudioSource_BackgroundMusic.volume = 1;
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = HooverCars;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
        }
        // SubwayOpenBool makes this fire once. Nothing in this method sets it back, so later
        // visits to roomSubway3C neither stop the wagon noise nor replay SubwayOpen.
        if (location == "roomSubway3C" && !SubwayOpenBool)
        {
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_Misc2.PlayOneShot(SubwayOpen, 1);
            SubwayOpenBool = true;
            rainFX_Holder.SetActiveRecursively(false);
        }
        // The taxi ambience starts only while the second source is not playing. If that source is
        // still sounding on arrival, the switch waits for a later frame when it has stopped.
        if (location == "roomTaxi" && AudioSource_BackgroundMusic.clip != AmbienceSounds3 && !AudioSource_BackgroundMusic2.isPlaying)
        {
            AudioSource_BackgroundMusic.volume = 1;
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = AmbienceSounds3;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // Worked case: in roomTaxi with moveCount at 4, SilliconDream loops on the second source
        // at 0.75. While it plays, isPlaying is true, which keeps the block above from starting
        // AmbienceSounds3 if it had not yet started.
        if (location == "roomTaxi" && moveCount > 3 && (AudioSource_BackgroundMusic2.clip != SilliconDream || AudioSource_BackgroundMusic2.clip == null))
        {
            AudioSource_BackgroundMusic2.volume = 0.75f;
            AudioSource_BackgroundMusic2.clip = SilliconDream;
            AudioSource_BackgroundMusic2.loop = true;
            AudioSource_BackgroundMusic2.Play();
        }
        // Arriving in roomNeoSushi1 silences the second and third sources before NoirStreet starts
        // on the main one.
        if (location == "roomNeoSushi1" ? AudioSource_BackgroundMusic.clip != NoirStreet : false)
        {
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.volume = 1;
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = NoirStreet;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // roomNeoSushi5 is not in this set, so there the main source keeps whatever it was
        // playing. roomNeoSushi2B is in this set but not in the River set below.
        if (location == "roomNeoSushi2" || location == "roomNeoSushi2B" || location == "roomNeoSushi3" || location == "roomNeoSushi4" || location == "roomNeoSushi6" || location == "roomNeoSushi7" || location == "roomNeoSushi7B" || location == "roomNeoSushi8" || location == "roomNeoSushi9" || location == "gutterDead" || location == "RoachesDead" || location == "sentryDie" || location == "RoachesDead2" ? AudioSource_BackgroundMusic.clip != Sewers : false)
        {
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.volume = 1;
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = Sewers;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // River starts on AudioSource_Misc5 at volume 1 on entry. The per-room volume lines
        // further down overwrite that in the same frame, so roomNeoSushi4, for example, ends at
        // 0.55.
        if (location == "roomNeoSushi2" || location == "roomNeoSushi3" || location == "roomNeoSushi4" || location == "roomNeoSushi5" || location == "roomNeoSushi6" || location == "roomNeoSushi7" || location == "roomNeoSushi7B" || location == "roomNeoSushi8" || location == "roomNeoSushi9" || location == "gutterDead" || location == "RoachesDead" || location == "sentryDie" || location == "RoachesDead2" ? AudioSource_Misc5.clip != River : false)
        {
            AudioSource_Misc5.volume = 1;
            AudioSource_Misc5.clip = River;
            AudioSource_Misc5.loop = true;
            AudioSource_Misc5.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // In roomNeoSushi3 and roomNeoSushi5, ManHole loops on the second source, and the print
        // writes the clip being replaced to the console. The next test's list leaves out these two
        // rooms, so ManHole is not cleared there.
        if (location == "roomNeoSushi5" || location == "roomNeoSushi3" ? AudioSource_BackgroundMusic2.clip != ManHole : false)
        {
            print((object) AudioSource_BackgroundMusic2.clip);
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic2.volume = 1;
            AudioSource_BackgroundMusic2.clip = ManHole;
            AudioSource_BackgroundMusic2.loop = true;
            AudioSource_BackgroundMusic2.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // In the other sewer rooms the second source is stopped and its clip set to null on every
        // frame. ManHole therefore ends as soon as the player leaves rooms 3 and 5, and the guard
        // above starts it again on return.
        if (location == "roomNeoSushi2" || location == "roomNeoSushi2B" || location == "roomNeoSushi4" || location == "roomNeoSushi6" || location == "roomNeoSushi7" || location == "roomNeoSushi7B" || location == "roomNeoSushi8" || location == "roomNeoSushi9" || location == "gutterDead" || location == "RoachesDead" || location == "sentryDie" || location == "RoachesDead2")
        {
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic2.clip = null;
        }
        // This runs after the ManHole block, so on the entry frame the volume of 1 set there is
        // replaced by 0.18 in the same frame.
        if (location == "roomNeoSushi3")
        {
            AudioSource_BackgroundMusic2.volume = 0.18f;
        }
        if (location == "roomNeoSushi5")
        {
            // An isOpen value of 1 gives 0.4. Any other value gives 0.77, re-evaluated each frame,
            // so the level follows the exit's state while the player stays in the room.
            if (RoomNeoSushi5_exit2.isOpen == 1)
            {
                AudioSource_BackgroundMusic2.volume = 0.4f;
            }
            else
            {
                AudioSource_BackgroundMusic2.volume = 0.77f;
            }
        }
        // The Misc5 volume is set per sewer room on every frame. In roomNeoSushi2B River is not
        // started by the block above, so this sets the level of whatever clip Misc5 already holds.
        if (location == "roomNeoSushi2" || location == "roomNeoSushi2B")
        {
            AudioSource_Misc5.volume = 0.25f;
        }
        if (location == "roomNeoSushi3")
        {
            AudioSource_Misc5.volume = 0.3f;
        }
        if (location == "roomNeoSushi4")
        {
            AudioSource_Misc5.volume = 0.55f;
        }
        if (location == "roomNeoSushi5")
        {
            AudioSource_Misc5.volume = 0.18f;
        }
        if (location == "roomNeoSushi6")
        {
            AudioSource_Misc5.volume = 0.6f;
        }
        if (location == "roomNeoSushi7")
        {
            AudioSource_Misc5.volume = 0.7f;
        }
        if (location == "roomNeoSushi7B")
        {
            AudioSource_Misc5.volume = 0.7f;
        }
        if (location == "roomNeoSushi8")
        {
            AudioSource_Misc5.volume = 0.75f;
        }
        if (location == "roomNeoSushi9")
        {
            AudioSource_Misc5.volume = 0.8f;
        }
        // Entering the tower stops Misc5 and clears its clip, which ends River. It also silences
        // the second and third sources before AmbienceSounds2 starts at full volume.
        if (location == "roomTower1" || location == "roomTower2" || location == "roomTower3" || location == "roomTower4" || location == "roomTower5" || location == "roomTower6" || location == "roomTower7" || location == "roomTower8" || location == "roomTower9" || location == "roomTower10" || location == "roomTower11" ? AudioSource_BackgroundMusic.clip != AmbienceSounds2 : false)
        {
            AudioSource_Misc5.Stop();
            AudioSource_Misc5.clip = null;
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.volume = 1;
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = AmbienceSounds2;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // ResetAllItems is called on every frame spent in roomTower2 to roomTower11, not once.
        // roomTower1 is not in this list.
        if (location == "roomTower2" || location == "roomTower3" || location == "roomTower4" || location == "roomTower5" || location == "roomTower6" || location == "roomTower7" || location == "roomTower8" || location == "roomTower9" || location == "roomTower10" || location == "roomTower11")
        {
            ResetAllItems();
        }
        // Uses the same room set as the club block above, so on entry the club objects appear and
        // obey starts in the same frame. Volume is not set here.
        if (location == "roomF" || location == "roomF1" || location == "roomF2" || location == "roomF3" || location == "roomF4" || location == "roomF5" || location == "roomLime" || location == "roomLime1" || location == "roomLime2" || location == "roomLime3" || location == "roomLime4" || location == "roomLime5" || location == "roomLime6" || location == "roomLime7" || location == "roomLime8" ? AudioSource_BackgroundMusic.clip != obey : false)
        {
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = obey;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // Besides starting qrsMatrixSound2 at 0.094, this lowers Misc5 to 0.4 without changing its
        // clip.
        if (location == "roomHack1" || location == "roomHack2" ? AudioSource_BackgroundMusic.clip != qrsMatrixSound2 : false)
        {
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.Stop();
            AudioSource_Misc5.volume = 0.4f;
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.volume = 0.094f;
            AudioSource_BackgroundMusic.clip = qrsMatrixSound2;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // roomLime9 switches the main source to obeyShootPrev once and silences the second and
        // third sources.
        if (location == "roomLime9" ? AudioSource_BackgroundMusic.clip != obeyShootPrev : false)
        {
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.clip = obeyShootPrev;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // The three rooms share obeyShoot, so moving between them keeps the track running without
        // a restart.
        if (location == "roomLime10" || location == "roomLime11" || location == "roomLime12" ? AudioSource_BackgroundMusic.clip != obeyShoot : false)
        {
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic.loop = true;
            AudioSource_BackgroundMusic.clip = obeyShoot;
            AudioSource_BackgroundMusic.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // This runs once per visit to roomLime13, when the main source holds obeyShoot or no clip
        // and the second source is not already on AmbienceSounds. The main track is turned down to
        // 0.15 rather than stopped, and AmbienceSounds plays on the second source. Loop is not set
        // here.
        if (location == "roomLime13" && (AudioSource_BackgroundMusic.clip == obeyShoot || AudioSource_BackgroundMusic.clip == null) && AudioSource_BackgroundMusic2.clip != AmbienceSounds)
        {
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.volume = 0.15f;
            AudioSource_BackgroundMusic2.volume = 1;
            AudioSource_BackgroundMusic2.clip = AmbienceSounds;
            AudioSource_BackgroundMusic2.Play();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // temp_location records which phone the call came from. From roomA_phone the main source
        // returns to Hideout; the next block does the same from roomE4_phone with Market. In both
        // cases phone_tecnoir plays on the second source. The clip check on that source makes each
        // block run once per call. Loop and volume keep their earlier values.
        if (location == "roomPhone_TecNoir" && temp_location == "roomA_phone" && AudioSource_BackgroundMusic2.clip != phone_tecnoir)
        {
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.clip = Hideout;
            AudioSource_BackgroundMusic.Play();
            AudioSource_BackgroundMusic2.clip = phone_tecnoir;
            AudioSource_BackgroundMusic2.Play();
        }
        if (location == "roomPhone_TecNoir" && temp_location == "roomE4_phone" && AudioSource_BackgroundMusic2.clip != phone_tecnoir)
        {
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_BackgroundMusic.clip = Market;
            AudioSource_BackgroundMusic.Play();
            AudioSource_BackgroundMusic2.clip = phone_tecnoir;
            AudioSource_BackgroundMusic2.Play();
        }
        // While dead is true this block runs on every frame. It stops the listed sources and the
        // Camaras and Patrol coroutines, hides the vPods and calls CompareInput each frame. It
        // comes after the music blocks, so any track started earlier in the same frame is stopped
        // again. AudioSource_Misc1 is not stopped here, and the DeadMeat one-shot below is issued
        // after these stops.
        if (dead)
        {
            AudioSource_BackgroundMusic.Stop();
            AudioSource_BackgroundMusic2.Stop();
            AudioSource_BackgroundMusic3.Stop();
            AudioSource_Guns.Stop();
            AudioSource_Misc2.Stop();
            AudioSource_Misc3.Stop();
            AudioSource_Misc4.Stop();
            AudioSource_Misc5.Stop();
            AudioSource_grab.Stop();
            StopCoroutine("Camaras");
            StopCoroutine("Patrol");
            vPod0_Holder.SetActiveRecursively(false);
            vPod1_Holder.SetActiveRecursively(false);
            vPod2_Holder.SetActiveRecursively(false);
            vPod3_Holder.SetActiveRecursively(false);
            vPod4_Holder.SetActiveRecursively(false);
            vPod5_Holder.SetActiveRecursively(false);
            vPod6_Holder.SetActiveRecursively(false);
            vPod7_Holder.SetActiveRecursively(false);
            CompareInput();
            rainFX_Holder.SetActiveRecursively(false);
        }
        // This test uses the location only, not dead. deadPlay limits the DeadMeat sound and
        // ResetAllItems to one run. Nothing in this method sets deadPlay back to false.
        if ((location == "roomA_die2" || location == "roomA_die1" || location == "roomA_die3" || location == "roof_die" || location == "LimeDead1" || location == "RoachesDead" || location == "RoachesDead2" || location == "sentryDie" || location == "Pyramid" || location == "gutterDead" ? !deadPlay : false))
        {
            AudioSource_Misc1.PlayOneShot(DeadMeat);
            deadPlay = true;
            ResetAllItems();
        }
        // In roomE8, with the Flyer in the inventory, Melina.location is set to "RoomX" on every
        // such frame.
        if (location == "roomE8" && RuntimeServices.EqualityOperator((object) Flyer.location, (object) Inventory.location))
        {
            Melina.location = "RoomX";
        }
    }
}

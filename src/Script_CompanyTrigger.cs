/*
 * Trigger volume at a company that reacts to the player truck. Entering and leaving tint the first
 * child's material with the enter or exit color, transparent when the trigger option is off. When
 * the truck stands still inside, the first driver's signed assignments for this company are
 * settled. Pickups mark their delivery loaded and add weight, and deliveries whose pickup is done
 * pay out, remove weight and send a mail. If anything was settled, capital, reputation and level
 * are updated, profiles saved, paths rebuilt and a summary shown.
 */
using System.Collections.Generic;
using System;
using UnityEngine;


public class Script_CompanyTrigger : MonoBehaviour {

    /// <summary>
    /// Only assignments whose company compares equal to this one are settled here.
    /// </summary>
    [HideInInspector] public GameHelper.Economy.Company company;
    /// <summary>
    /// Set when at least one assignment was settled in the current stay step, and reset after
    /// booking.
    /// </summary>
    private bool  summaryShouldBeDisplayed;
    private Transform theTrans;

    /// <summary>
    /// Last seen trigger option, so Update reacts once per change instead of every frame.
    /// </summary>
    private bool lastShowTrigger;

    void Awake() {
        theTrans = transform;
        // Keeps the trigger alive across scene loads.
        DontDestroyOnLoad(gameObject);
        lastShowTrigger = GameHelper.Optionsfile.showTrigger;
    }

	void Start () {
        summaryShouldBeDisplayed = false;

        float _a = 1f;
        if (!GameHelper.Optionsfile.showTrigger) {
            _a = 0f;
        }
        // Requires a MeshRenderer on the first child. Its .material returns that renderer's own
        // material instance, so the tint affects this trigger only.
        Material _mat = gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material;
        Color _color = GameHelper.Base.script_Main.company_TriggerExitColor;
        float _intensity = GameHelper.Base.script_Main.company_TriggerColorMultiplier;
        _color = new Color(_color.r, _color.g, _color.b, _a);
        _mat.color = _color;

        Color _final = new Color();
        // Emission is the tint scaled by the multiplier with alpha forced to 1. For example, color
        // (0.2, 0.5, 0.1) and multiplier 4 give (0.8, 2, 0.4, 1).
        _final = new Vector4(_color.r * _intensity, _color.g * _intensity, _color.b * _intensity, 1f);
        _mat.SetColor("_EmissionColor", _final);
    }
	
	void Update () {
		if(lastShowTrigger != GameHelper.Optionsfile.showTrigger) {
            setColor(GameHelper.Optionsfile.showTrigger);
            lastShowTrigger = GameHelper.Optionsfile.showTrigger;
        }
	}

    void OnTriggerExit(Collider theCollider) {

        float _a = 1f;
        if (!GameHelper.Optionsfile.showTrigger) {
            _a = 0f;
        }

        if (theCollider.gameObject.tag == "PlayerTruck") {
            Material _mat = gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material;
            Color _color = GameHelper.Base.script_Main.company_TriggerExitColor;
            float _intensity = GameHelper.Base.script_Main.company_TriggerColorMultiplier;
            _color = new Color(_color.r, _color.g, _color.b, _a);
            _mat.color = _color;

            Color _final = new Color();
            _final = new Vector4(_color.r * _intensity, _color.g * _intensity, _color.b * _intensity, 1f);
            _mat.SetColor("_EmissionColor", _final);
        }
    }

    void OnTriggerEnter(Collider theCollider) {

        float _a = 1f;
        if (!GameHelper.Optionsfile.showTrigger) {
            _a = 0f;
        }

        if (theCollider.gameObject.tag == "PlayerTruck") {
            Material _mat = gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material;
            Color _color = GameHelper.Base.script_Main.company_TriggerEnterColor;
            float _intensity = GameHelper.Base.script_Main.company_TriggerColorMultiplier;
            _color = new Color(_color.r, _color.g, _color.b, _a);
            _mat.color = _color;

            Color _final = new Color();
            _final = new Vector4(_color.r * _intensity, _color.g * _intensity, _color.b * _intensity, 1f);
            _mat.SetColor("_EmissionColor", _final);

        }
    }

    void OnTriggerStay(Collider theCollider) {
        // Starts far above the threshold, so any collider not tagged PlayerTruck never counts as
        // stopped.
        float _v = 10000f;

        if (theCollider.gameObject.tag == "PlayerTruck") {
            // The truck's Rigidbody is expected two parents above the tagged collider.
            _v = Vector3.Magnitude(theCollider.gameObject.transform.parent.parent.gameObject.GetComponent<Rigidbody>().velocity);
        }

        // OnTriggerStay runs every physics step, so settling repeats while the truck stands still.
        // Settled assignments are removed, so each is booked once and later steps find nothing
        // new.
        if (theCollider.gameObject.tag == "PlayerTruck" && _v < 0.01f) {

            float _erloesToBeReceived     = 0;
            float _erloesReceived         = 0;
            float _reputationToBeReceived = 0;
            float _repReceived            = 0;

            // A fresh list each step replaces the previous summary entries.
            GameHelper.Base.script_MsgBox_AssignmentSummary.listDetailItem  = new List<AssignmentSummaryDetailItem>();

            // Only the first driver is checked.
            GamePlay.Driver _driver = GameHelper.Base.Profiles.listDrivers[0];

            // _i caches the count and is refreshed after each removal.
            for (int _i = _driver.listAssignments.Count, _m = 0; _m < _i; _m++) {    
                
                GamePlay.Assignment _localAssignment = _driver.listAssignments[_m];
                // Pickup step: marks the linked delivery as loaded and adds the cargo weight to the
                // current truck.
                if (_localAssignment != null && _localAssignment.assignmentType == GameHelper.AssignmentType.Pickup) {
                    if (_localAssignment.company != company) {
                        continue;
                    }
                    if (!_localAssignment.isSigned) {
                        continue;
                    }
                    _localAssignment.deliveryAssignment.goodLoaded = true;
                    GameHelper.Base.script_MsgBox_AssignmentSummary.listDetailItem.Add(new AssignmentSummaryDetailItem());
                    AssignmentSummaryDetailItem _summaryEntry = GameHelper.Base.script_MsgBox_AssignmentSummary.listDetailItem[GameHelper.Base.script_MsgBox_AssignmentSummary.listDetailItem.Count - 1];
                    _summaryEntry.distance = _localAssignment.distance;
                    _summaryEntry.erloes = _localAssignment.completePrice;
                    _summaryEntry.reputation = _localAssignment.reputation;
                    _summaryEntry.assignmentType = _localAssignment.assignmentType;
                    _summaryEntry.good = _localAssignment.good;
                    _summaryEntry.company = _localAssignment.company;

                    // Weight added is itemCount times the good's unit weight, e.g. 4 items of 250
                    // give 1000, on the truck at lastCurrentBoughtTruckIndex. The delivery later
                    // subtracts the same amount.
                    GameHelper.Base.Profiles.listBoughtTrucks[_driver.lastCurrentBoughtTruckIndex].loadedWeight += _localAssignment.itemCount * _localAssignment.good.weight;

                    _driver.listAssignments.Remove(_localAssignment);
                    _m--;
                    // After a removal, the index drops to at most 0, so after the loop increment
                    // scanning resumes at 1, or at 0 when index 0 was removed. For example,
                    // removal at 3 gives 2, then 0, then 1.
                    if (_m > 0) { _m = 0; }
                    // Clearing this link lets the delivery pass the pickupAssignment check below,
                    // possibly in this same pass.
                    _localAssignment.deliveryAssignment.pickupAssignment = null;
                    if (_localAssignment.go_navi != null) { Destroy(_localAssignment.go_navi); }
                    if (_localAssignment.go_worldmap != null) { Destroy(_localAssignment.go_worldmap); }
                    // Null skips the delivery block for this iteration.
                    _localAssignment = null;
                    _i = _driver.listAssignments.Count;
                    summaryShouldBeDisplayed = true;
                }

                if (_localAssignment != null) {
                    if (_localAssignment.assignmentType == GameHelper.AssignmentType.Delivery) {
                        if (_localAssignment.company != company) {
                            continue;
                        }
                        if (!_localAssignment.isSigned) {
                            continue;
                        }
                        
                        // A delivery is not settled while its pickup is still pending.
                        if(_localAssignment.pickupAssignment != null) { continue; }

                        // Damage is fixed at 0, so received equals full price: a price of 500
                        // gives 500 * (100 - 0) / 100 = 500 and a deduction of 0.
                        float _damageOnCargoInPercent = 0f;

                        // These four totals accumulate over all deliveries in this pass, so each
                        // summary entry's deductions and final values, and the mail amounts, are
                        // running sums. Deliveries of 500 and 300 give the second entry a
                        // finalErloes of 800.
                        _erloesToBeReceived = _erloesToBeReceived + _localAssignment.completePrice;
                        _erloesReceived = _erloesReceived + _localAssignment.completePrice * ((100f - _damageOnCargoInPercent) / 100f);
                        _reputationToBeReceived = _reputationToBeReceived + _localAssignment.reputation;
                        _repReceived = _repReceived + _localAssignment.reputation * ((100f - _damageOnCargoInPercent) / 100f);
                        GameHelper.Base.script_MsgBox_AssignmentSummary.listDetailItem.Add(new AssignmentSummaryDetailItem());
                        AssignmentSummaryDetailItem _summaryEntry = GameHelper.Base.script_MsgBox_AssignmentSummary.listDetailItem[GameHelper.Base.script_MsgBox_AssignmentSummary.listDetailItem.Count - 1];
                        _summaryEntry.distance = _localAssignment.distance;
                        _summaryEntry.erloes = _localAssignment.completePrice;
                        _summaryEntry.reputation = _localAssignment.reputation;
                        _summaryEntry.damageInPercent = _damageOnCargoInPercent;
                        _summaryEntry.assignmentType = _localAssignment.assignmentType;
                        _summaryEntry.AbzugErloes = _erloesToBeReceived - _erloesReceived;
                        _summaryEntry.AbzugReputation = _reputationToBeReceived - _repReceived;
                        _summaryEntry.finalErloes = _erloesReceived;
                        _summaryEntry.finalReputation = _repReceived;
                        _summaryEntry.good = _localAssignment.good;
                        _summaryEntry.company = _localAssignment.company;

                        GameHelper.Base.Profiles.listBoughtTrucks[_driver.lastCurrentBoughtTruckIndex].loadedWeight -= _localAssignment.itemCount * _localAssignment.good.weight;


                        // Amounts are truncated to int for the mail.
                        GameHelper.Economy.EcoSystem.sendMail(GameHelper.MailPurpose.OrderSufficient, true, _localAssignment.company.id, _localAssignment.good.id,
                            (int)_erloesToBeReceived, (int)(_erloesToBeReceived - _erloesReceived), (int)_erloesReceived);

                        _driver.listAssignments.Remove(_localAssignment);
                        _m--;
                        if (_m > 0) { _m = 0; }
                        if (_localAssignment.go_navi != null) { Destroy(_localAssignment.go_navi); }
                        if (_localAssignment.go_worldmap != null) { Destroy(_localAssignment.go_worldmap); }
                        _localAssignment = null;
                        _i = _driver.listAssignments.Count;
                        summaryShouldBeDisplayed = true;
                        if (GameHelper.Base.script_OnScreenNavi != null) {
                            GameHelper.Base.script_OnScreenNavi.display_MailImage();
                        }
                    }
                }
            }

            if (summaryShouldBeDisplayed) {
                        // Flags every remaining assignment so the following line renderer update
                        // redraws all routes.
                        for (int _i = GameHelper.Base.Profiles.listDrivers[0].listAssignments.Count, _m = 0; _m < _i; _m++) {
                            GamePlay.Assignment _localAssignment = GameHelper.Base.Profiles.listDrivers[0].listAssignments[_m];
                            _localAssignment.AStar_LineRendererShouldBeUpdated = true;
                        }
                GameHelper.Base.script_AStarHandler.exec_updateLineRenderer();
                GameHelper.Base.script_MsgBox_AssignmentSummary.show();
                //Erloese verbuchen
                GameHelper.Base.Profiles.Capital = GameHelper.Base.Profiles.Capital + _erloesReceived;
                GameHelper.Base.Profiles.Reputation = GameHelper.Base.Profiles.Reputation + (int)_repReceived;
                // Reputation is clamped so it never goes below zero.
                if (GameHelper.Base.Profiles.Reputation < 0) { GameHelper.Base.Profiles.Reputation = 0; }
                GameHelper.Base.script_Menu_Ingame.Text_Capital_Value.text = GameHelper.Base.Profiles.Capital.ToString();
                GameHelper.Base.script_Menu_Ingame.Text_Reputation_Value.text = GameHelper.Base.Profiles.Reputation.ToString();

                int _level = 0;
                // Writes the new level and the truck, trailer and employee limits straight into
                // the profile through ref. The first ref result lands in a discarded local.
                GameHelper.Economy.EcoSystem.getLevelByReputation(GameHelper.Base.Profiles.Reputation, ref _level, ref GameHelper.Base.Profiles.level, ref GameHelper.Base.Profiles.numMaxAllowedTrucks,
                    ref GameHelper.Base.Profiles.numMaxAllowedTrailer, ref GameHelper.Base.Profiles.numMaxAllowedEmployees);

                // Saved before paths are rebuilt and triggers updated, so the stored profile
                // already holds the booked capital and reputation.
                GameHelper.Base.Profiles.save();
                GameHelper.Base.script_AStarHandler.createPaths();
                summaryShouldBeDisplayed = false;

                GameHelper.Base.Profiles.updateCompanyTrigger();
            }
        }
    }

    /// <summary>
    /// Changes only the alpha of the current color, leaving the enter or exit tint and the emission
    /// untouched.
    /// </summary>
    private void setColor(bool showTrigger) {

        float _a = 1f;
        if(!showTrigger) {
            _a = 0f;
        }

        Material _mat = gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material;
        Color _color = _mat.color;
        _color = new Color(_color.r, _color.g, _color.b, _a);
        _mat.color = _color;
    }

    private void OnDestroy() {
    }
}

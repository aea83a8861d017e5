/*
 * Contract for player objects: speed, movement, touch input, state, type and hit position.
 */
using UnityEngine;

public interface IPlayer {


    float getSpeed();
    void MovePlayer(Vector3 movingpos);
    void OnTouchDown(Vector3 point);
    GameManager.State getState();
    GameManager.SheepType getType();
    void setState(GameManager.State s);
    void sethitpos(Vector3 p);

}

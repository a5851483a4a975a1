using UnityEngine;

namespace DAO
{
    /*
    La tabla "EVENT" almacena los mensajes de los partidos/amigos y eventos a los que estan invitados en fases avanzadas del juego
    Los id_event valen 0 si son mensajes, los valores no nulos si son eventos. Hay eventos de dos días distintos:
    1.Presentación (Id 1)
    2.Love boat (Id 2)
    3.Evento fantasma (Id 3)
    4.Pool party (Id 4) 
    5.*fiestaCasa
    6.etc....

    Tanto en la tabla money como en esta (supongo que en cualquier tabla que dependa de savegame) no son autoincrementales
    (Id_savegame y Id). Me he montado un sistema de inserción automática (autoincremental), que empieza en 1 y se va incrementando
    según se van creando tuplas nuevas. Si a la hora de insertar una nueva tupla le pasas un id, este id estará cerrado a 
    futuros cociente en ese identificador, es decir, si la funcion de autoincremental va a darle el valor "4" y le haces meter
    una tupla con una id con valor 4, a la siguiente lo que hará es meterle el valor 5 a la siguiente tupla que inserte sin
    que se la hayas pasado previamente. A su vez no podrás cambiar la id una vez metida la tupla, ya que el control
    de si existe el registro que estas intentando guardar es a través del identificador.
    */

}

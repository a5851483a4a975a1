using System;
using System.Collections.Generic;

namespace DAO
{
/// <summary>
/// List filled with query results from DAOExcel.Video_comment. Its items are the stored rows
/// themselves, so editing an item changes the table, while adding or removing items only changes
/// this list.
/// </summary>
public class Video_comments : List<Video_comment>
    {
        /// <summary>
        /// Opcional: crea una lista de un tamaño elegido para no consumir recursos al ir añadiendo registros
        /// </summary>
        /// <param name="initsize">Tamaño de inicio deseado para la lista</param>
        public Video_comments(int initsize):base(initsize)
        { 
        }

        /// <summary>
        /// Inicializa sin tamaño en la lista. Cuando añada datos la lista creará un vector de tamaño 4 inicial, duplicando el tamaño al completarse.
        /// </summary>
        public Video_comments()
        {
        }

        /// <summary>
        /// Carga toda la lista de Video_comment directamente desde BBDD en la lista
        /// </summary>
        public void GetAll()
        {
            // Cleared first, so the call replaces the list's contents instead of adding to them.
            this.Clear();
            this.AddRange(DAOExcel.Video_comment.fill());
        }

        /// <summary>
        /// Permite realizar una consulta compleja, indicando predicados de filtrado, ordenación, limitación a top X y directamente
        /// aleatoriza el orden antes de coger los "top 20" por ejemplo.
        /// </summary>
        /// <param name="pred">Condición que cumplirán los registros ej: x=>x.Valor>10</param>
        /// <param name="comp">Condicion de ordenación para la lista resultado</param>
        /// <param name="limit">indica número máximo de registros a devolver</param>
        /// <param name="isShuffle">Si se elige true, aleatoriza la lista antes de montarla</param>
        public void FillData(Predicate<Video_comment> pred, Comparison<Video_comment> comp = null, int limit = -1, bool isShuffle = false)
        {
            // Cleared before the query runs, so an empty result leaves the list empty and the
            // previous contents are gone.
            this.Clear();
            this.AddRange(DAOExcel.Video_comment.FillData(pred,comp,limit,isShuffle));
        }
    }
}

var gbjlModals = window.gbjlModals || {};
gbjlModals.GbjlPoint = function (pointId) {
    AMapHelper.openModal('/Gbjl/HomePoint/PointModal?PointId=' + (pointId || ''));
};

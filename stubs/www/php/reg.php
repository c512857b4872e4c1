banben=104
